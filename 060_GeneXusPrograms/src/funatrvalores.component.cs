/*
 * Serves the page, or the embedded web component, that lists one employee's or one employment's
 * additional attributes and their stored values, and lets the user confirm or cancel them. On a
 * standalone request, webExecute runs INITWEB, then PA1C2, which checks the signed, encrypted
 * query string and reads mode, FunId and FunAL. It then runs WS1C2 (START1C2 and then the EVT1C2
 * dispatch) and finally WE1C2, which refreshes the grid and closes the form. Hosted in another
 * page, componentprepare, componentprocess and componentdraw drive the same steps with sPrefix
 * set, and each swaps in the component's own message list. The attributes live in
 * AV27SDTFunAtrValores: S112 rebuilds it, a hidden field carries it between posts, and E141C2
 * sends it as grid rows. S122 copies one item into the single AV fields that S142 checks and S152
 * audits.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   /// <summary>
   /// The pieces of the additional attribute values component (an employee's, FunAL 0, or an
   /// employment's, FunAL the number of the employment) that its other files call and that no part
   /// holds: its fields, constructors and parameters (mode, FunId, FunAL), the request's start
   /// (INITWEB, PA1C2, START1C2), the event dispatch (EVT1C2), the body (WB1C0 and its tables), the
   /// end of the form (WE1C2), the component calls of a page that holds it (ficfuncional: DSP), the
   /// routines 'CARGAVALOR' (S112), 'CARGARELEMENTO' (S122), the help (S132), the check of a value
   /// (S142), the audit line (S152) and the grid's load (E141C2). Opened by its URL
   /// (funatrvalores.aspx?mode,FunId,FunAL, encrypted, the window of carfu and the employee pages)
   /// it is the whole page.
   /// </summary>
   public partial class funatrvalores
   {
      /// <summary>
      /// The employment number; 0 means the employee's own attributes. It is sent to the client and
      /// into URLs with at most three digits.
      /// </summary>
      short AV31FunAL ;
      /// <summary>
      /// The FunAL seen on the previous post, read back from a hidden field; componentprepare
      /// compares it with the current FunAL to tell whether the host changed the parameters.
      /// </summary>
      short wcpOAV31FunAL ;
      /// <summary>
      /// Single-attribute fields (decimals, id, length, and the strings further down) that S122
      /// fills from AV18CurrentItem and S142 passes to pvalfunavalor.
      /// </summary>
      short AV7FunADecimales ;
      short AV9FunAId ;
      short AV10FunALongitud ;
      /// <summary>
      /// Column values of the current row of cursor H001C2 or H001C3, copied from the fetch buffers
      /// inside S112's loops.
      /// </summary>
      short A1134FunADecima ;
      short A1136FunAId ;
      short A1137FunALongit ;
      short A82FunAL ;
      short GXt_int3 ;
      short GXt_int6 ;
      /// <summary>
      /// Passed by reference to auditoria as 1 in S152; the call may change it.
      /// </summary>
      short GXt_int7 ;
      /// <summary>
      /// While 0, INITWEB and PA1C2 read the mode and the ids from the request URL.
      /// </summary>
      short nGotPars ;
      /// <summary>
      /// Set to 1 by a failed Ajax-call check or by SendForbidden; webExecute then skips WS1C2 and
      /// WE1C2, and PA1C2 skips decrypting the query string.
      /// </summary>
      short GxWebError ;
      /// <summary>
      /// When nonzero, webExecute does not call WE1C2 and componentprepare skips INITWEB.
      /// </summary>
      short nDynComponent ;
      short initialized ;
      /// <summary>
      /// wb_table1_2_1C2 closes the grid and writes the rest of the body only while this is 8, and
      /// then resets it to 0.
      /// </summary>
      short wbEnd ;
      /// <summary>
      /// E141C2 sets this to 8 for every row it sends, unless it is already -1.
      /// </summary>
      short wbStart ;
      /// <summary>
      /// 1 when WCStart draws the component and 0 when componentprocess handles an event; START1C2
      /// runs STRUP1C0 for a component only when this is 1.
      /// </summary>
      short nDraw ;
      /// <summary>
      /// Guards STRUP1C0 and WCStart, so the start work is not repeated within one request.
      /// </summary>
      short nDoneStart ;
      /// <summary>
      /// Makes PA1C2's body run once per instance, although componentprepare and componentprocess
      /// both call it.
      /// </summary>
      short nDonePA ;
      short subGridfunatrvalores_Backcolorstyle ;
      short subGridfunatrvalores_Backstyle ;
      short subGridfunatrvalores_Titlebackstyle ;
      short subGridfunatrvalores_Allowselection ;
      short subGridfunatrvalores_Allowcollapsing ;
      short GRIDFUNATRVALORES_nEOF ;
      int AV16FunId ;
      int wcpOAV16FunId ;
      int A81FunId ;
      /// <summary>
      /// The number of grid rows sent. It is set to nGXsfl_8_idx - 1 when the grid closes and
      /// posted back in a hidden field.
      /// </summary>
      int nRC_GXsfl_8 ;
      /// <summary>
      /// The 1-based row index. EVT1C2 takes it from the last four characters of a row event's
      /// name.
      /// </summary>
      int nGXsfl_8_idx=1 ;
      int nGXsfl_8_fel_idx=1 ;
      int nGXsfl_8_bak_idx=1 ;
      /// <summary>
      /// The 1-based counter that E141C2 uses over the attribute list.
      /// </summary>
      int AV36GXV1 ;
      int AV49GXV14 ;
      int AV50GXV15 ;
      int edtavCtlfunadescripcion_Enabled ;
      int edtavCtlfunavalor_Enabled ;
      /// <summary>
      /// edtavCtlfunavalidacion_Visible below decides whether the grid's third header cell gets
      /// display:none.
      /// </summary>
      int edtavCtlfunavalor_Visible ;
      int edtavCtlfunavalidacion_Enabled ;
      int edtavCtlfunavalidacion_Visible ;
      int edtavCtlfunaid_Enabled ;
      int edtavCtlfunalongitud_Enabled ;
      int edtavCtlfunadecimales_Enabled ;
      int edtavCtlfunaclasif_Enabled ;
      int edtavCtlfunaayuda_Enabled ;
      int edtavCtlfunavalinicializacion_Enabled ;
      int edtavFunaayudapant_Enabled ;
      /// <summary>
      /// The three table visibilities: 0 writes display:none into the table's style, so the table
      /// is still sent, only hidden.
      /// </summary>
      int tblOcultas_Visible ;
      int tblTblbotones_Visible ;
      int tblTblayuda_Visible ;
      int tblTblayuda_Height ;
      int subGridfunatrvalores_Islastpage ;
      int subGridfunatrvalores_Backcolor ;
      int subGridfunatrvalores_Allbackcolor ;
      int subGridfunatrvalores_Backcoloreven ;
      int subGridfunatrvalores_Backcolorodd ;
      long GRIDFUNATRVALORES_nCurrentRecord ;
      long GRIDFUNATRVALORES_nFirstRecordOnPage ;
      /// <summary>
      /// The numeric form of a value, written into the hidden table with 18 digits and 5 decimals.
      /// </summary>
      decimal AV22FunAValN ;
      decimal A1145FunAValN ;
      /// <summary>
      /// INS, UPD or DSP, or "viewer" from a URL. Only INS gives an attribute without a stored
      /// value its initial value in S112.
      /// </summary>
      string Gx_mode ;
      string wcpOGx_mode ;
      string gxfirstwebparm ;
      string gxfirstwebparm_bkp ;
      string AV5AudDescripcion ;
      string AV6FunAClasif ;
      string AV8FunADescripcion ;
      string AV11FunAMayusculas ;
      string AV12FunAObligatorio ;
      string AV13FunATipo ;
      string AV14FunAValidacion ;
      string AV15FunAValInicializacion ;
      string AV20FunAAyuda ;
      string AV21FunAAyudaPant ;
      string AV23FunAValor ;
      /// <summary>
      /// The value as it was loaded, taken from the item's Funavalorant, which S112 sets equal to
      /// Funavalor.
      /// </summary>
      string AV24FunAValorAnt ;
      string AV25Hay ;
      /// <summary>
      /// Set to "S" by S142 when a value fails its check. S142 never sets it back.
      /// </summary>
      string AV26Mal ;
      string AV29Sincro ;
      string AV32auxiliar ;
      string A1132FunAAyuda ;
      string A1133FunAClasif ;
      string A1135FunADescri ;
      string A1138FunAMayusc ;
      string A1139FunAObliga ;
      string A1140FunATabla ;
      string A1141FunATipo ;
      string A1143FunAValida ;
      string A1144FunAValIni ;
      string A1146FunAValor ;
      string GXt_char1 ;
      string GXt_char2 ;
      string GXt_char4 ;
      string GXt_char5 ;
      string Gx_msg ;
      string sDynURL ;
      string FormProcess ;
      string bodyStyle ;
      /// <summary>
      /// The session key, decrypted from the GX_SESSION_ID cookie with the server key. It both
      /// decrypts the incoming query string and encrypts the form's action URL, so both sides must
      /// use the same cookie.
      /// </summary>
      string GXKey ;
      string GXEncryptionTmp ;
      /// <summary>
      /// The decrypted query string; its last six characters are a checksum of everything before
      /// them.
      /// </summary>
      string GXDecQS ;
      string GX_FocusControl ;
      string sStyleString ;
      /// <summary>
      /// The raw posted event name; for a component, EVT1C2 tests it for the component's prefix.
      /// </summary>
      string sXEvt ;
      string sEvt ;
      string EvtGridId ;
      string EvtRowId ;
      string sEvtType ;
      string scmdbuf ;
      string TempTags ;
      string ClassString ;
      string StyleString ;
      string ROClassString ;
      string GXCCtl ;
      /// <summary>
      /// Names of host controls that carry the component's parameters. When empty, the values come
      /// from the _PARM hidden fields instead.
      /// </summary>
      string sCtrlGx_mode ;
      string sCtrlAV16FunId ;
      string sCtrlAV31FunAL ;
      string subGridfunatrvalores_Class ;
      string subGridfunatrvalores_Linesclass ;
      string subGridfunatrvalores_Header ;
      string subGridfunatrvalores_Internalname ;
      string edtavCtlfunadescripcion_Internalname ;
      string edtavCtlfunadescripcion_Jsonclick ;
      string edtavCtlfunavalor_Internalname ;
      string edtavCtlfunavalor_Jsonclick ;
      string edtavCtlfunavalidacion_Internalname ;
      string edtavCtlfunavalidacion_Jsonclick ;
      string edtavCtlfunaid_Internalname ;
      string edtavCtlfunaid_Jsonclick ;
      string cmbavCtlfunatipo_Internalname ;
      string cmbavCtlfunatipo_Jsonclick ;
      string edtavCtlfunalongitud_Internalname ;
      string edtavCtlfunalongitud_Jsonclick ;
      string edtavCtlfunadecimales_Internalname ;
      string edtavCtlfunadecimales_Jsonclick ;
      string edtavCtlfunaclasif_Internalname ;
      string edtavCtlfunaclasif_Jsonclick ;
      string edtavCtlfunaayuda_Internalname ;
      string edtavCtlfunaayuda_Jsonclick ;
      string chkavCtlfunamayusculas_Internalname ;
      string chkavCtlfunaobligatorio_Internalname ;
      string edtavCtlfunavalinicializacion_Internalname ;
      string edtavCtlfunavalinicializacion_Jsonclick ;
      string edtavFunaayudapant_Internalname ;
      string tblTable3_Internalname ;
      string grpGupayuda_Internalname ;
      string tblTblayuda_Internalname ;
      string tblTable2_Internalname ;
      string bttButton1_Internalname ;
      string bttButton1_Jsonclick ;
      string bttButton2_Internalname ;
      string bttButton2_Jsonclick ;
      string tblTblbotones_Internalname ;
      string tblTable1_Internalname ;
      string chkavFunaobligatorio_Internalname ;
      string chkavFunamayusculas_Internalname ;
      string edtavFunalongitud_Internalname ;
      string edtavFunalongitud_Jsonclick ;
      string edtavFunaclasif_Internalname ;
      string edtavFunaclasif_Jsonclick ;
      string edtavFunaid_Internalname ;
      string edtavFunaid_Jsonclick ;
      string edtavFunadecimales_Internalname ;
      string edtavFunadecimales_Jsonclick ;
      string edtavFunavalinicializacion_Internalname ;
      string edtavFunaayuda_Internalname ;
      string edtavFunavalor_Internalname ;
      string edtavFunavaln_Internalname ;
      string edtavFunavaln_Jsonclick ;
      string edtavFunavalidacion_Internalname ;
      string edtavFunavalidacion_Jsonclick ;
      string cmbavFunatipo_Internalname ;
      string cmbavFunatipo_Jsonclick ;
      string edtavFunadescripcion_Internalname ;
      string edtavFunadescripcion_Jsonclick ;
      string tblOcultas_Internalname ;
      /// <summary>
      /// The row index as four zero-padded digits, e.g. row 3 is "0003"; it is appended to every
      /// cell control's name.
      /// </summary>
      string sGXsfl_8_idx="0001" ;
      string sGXsfl_8_fel_idx="0001" ;
      DateTime AV19FechaAux ;
      /// <summary>
      /// A date value, shown as "99/99/99" for attributes of type FE.
      /// </summary>
      DateTime A1142FunAValF ;
      bool entryPointCalled ;
      bool toggleJsOutput ;
      bool wbLoad ;
      /// <summary>
      /// Set to false just before the Enter event, and to true before WE1C2's Refresh.
      /// </summary>
      bool Rfr0gs ;
      bool wbErr ;
      bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Each S-routine resets this to false on entry.
      /// </summary>
      bool returnInSub ;
      bool bGXsfl_8_Refreshing=false ;
      /// <summary>
      /// Null indicators paired with the A fields, copied from the cursors together with their
      /// values.
      /// </summary>
      bool n1132FunAAyuda ;
      bool n1133FunAClasif ;
      bool n1134FunADecima ;
      bool n1135FunADescri ;
      bool n1137FunALongit ;
      bool n1138FunAMayusc ;
      bool n1139FunAObliga ;
      bool n1140FunATabla ;
      bool n1141FunATipo ;
      bool n1142FunAValF ;
      bool n1143FunAValida ;
      bool n1144FunAValIni ;
      bool n1145FunAValN ;
      bool n1146FunAValor ;
      GXWebGrid GridfunatrvaloresContainer ;
      GXWebRow GridfunatrvaloresRow ;
      GXWebColumn GridfunatrvaloresColumn ;
      GXWebForm Form ;
      IGxDataStore dsTELLAVIO_MASTER ;
      IGxDataStore dsMaster ;
      IGxDataStore dsDefault ;
      GXCombobox cmbavCtlfunatipo ;
      GXCheckbox chkavCtlfunamayusculas ;
      GXCheckbox chkavCtlfunaobligatorio ;
      GXCheckbox chkavFunaobligatorio ;
      GXCheckbox chkavFunamayusculas ;
      GXCombobox cmbavFunatipo ;
      /// <summary>
      /// The data provider: cursor 0 is H001C2 (the attributes) and cursor 1 is H001C3 (a stored
      /// value).
      /// </summary>
      IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch buffers of cursor H001C2; element 0 holds the current row after execute or readNext.
      /// </summary>
      short[] H001C2_A1136FunAId ;
      string[] H001C2_A1141FunATipo ;
      bool[] H001C2_n1141FunATipo ;
      short[] H001C2_A1134FunADecima ;
      bool[] H001C2_n1134FunADecima ;
      string[] H001C2_A1140FunATabla ;
      bool[] H001C2_n1140FunATabla ;
      string[] H001C2_A1135FunADescri ;
      bool[] H001C2_n1135FunADescri ;
      string[] H001C2_A1144FunAValIni ;
      bool[] H001C2_n1144FunAValIni ;
      string[] H001C2_A1143FunAValida ;
      bool[] H001C2_n1143FunAValida ;
      string[] H001C2_A1132FunAAyuda ;
      bool[] H001C2_n1132FunAAyuda ;
      string[] H001C2_A1133FunAClasif ;
      bool[] H001C2_n1133FunAClasif ;
      short[] H001C2_A1137FunALongit ;
      bool[] H001C2_n1137FunALongit ;
      string[] H001C2_A1138FunAMayusc ;
      bool[] H001C2_n1138FunAMayusc ;
      string[] H001C2_A1139FunAObliga ;
      bool[] H001C2_n1139FunAObliga ;
      /// <summary>
      /// Fetch buffers of cursor H001C3, keyed by employee, employment and attribute.
      /// </summary>
      short[] H001C3_A1136FunAId ;
      short[] H001C3_A82FunAL ;
      int[] H001C3_A81FunId ;
      decimal[] H001C3_A1145FunAValN ;
      bool[] H001C3_n1145FunAValN ;
      DateTime[] H001C3_A1142FunAValF ;
      bool[] H001C3_n1142FunAValF ;
      string[] H001C3_A1146FunAValor ;
      bool[] H001C3_n1146FunAValor ;
      /// <summary>
      /// BackMsgLst keeps the host's message list while LclMsgLst stands in for it during component
      /// work; every component entry point restores the host's list afterwards.
      /// </summary>
      msglist BackMsgLst ;
      msglist LclMsgLst ;
      /// <summary>
      /// The attribute list drawn by the grid; S112 clears and rebuilds it.
      /// </summary>
      SdtSDTFunAtrValores AV27SDTFunAtrValores ;
      /// <summary>
      /// The item that S122 copies from; it must point at an item before S122 is called.
      /// </summary>
      SdtSDTFunAtrValores_SDTFunAtrValoresItems AV18CurrentItem ;
      /// <summary>
      /// The item that S112 builds for each attribute row before adding it to the list.
      /// </summary>
      SdtSDTFunAtrValores_SDTFunAtrValoresItems AV28SDTFunAtrValoresItem ;
      SdtsdtGlobal AV17sdtGlobal ;

      public funatrvalores( )
      {
         // Standalone: creates its own context, loads the data stores and marks itself as the main
         // program.
         context = (GeneXus.Application.IGxContext) (new GxContext( )) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context) ;
         dsTELLAVIO_MASTER = context.GetDataStore( "TELLAVIO_MASTER") ;
         dsMaster = context.GetDataStore( "Master") ;
         dsDefault = context.GetDataStore( "Default") ;
         IsMain = true ;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            // The default theme is set only when there is no component prefix.
            context.SetDefaultTheme("Humano");
         }
      }

      /// <summary>
      /// Used when hosted or called: shares the caller's context, is not the main program, loads no
      /// data stores and sets no theme.
      /// </summary>
      public funatrvalores( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore( "TELLAVIO_MASTER") ;
         dsMaster = context.GetDataStore( "Master") ;
         dsDefault = context.GetDataStore( "Default") ;
      }

      /// <summary>The mode (INS, UPD, DSP), the employee and the number of the employment (0: the employee's own attributes).</summary>
      public void execute( string aP0_Gx_mode ,
                           int aP1_FunId ,
                           short aP2_FunAL )
      {
         // The parameters are stored before executePrivate, so every step of webExecute sees them.
         this.Gx_mode = aP0_Gx_mode;
         this.AV16FunId = aP1_FunId;
         this.AV31FunAL = aP2_FunAL;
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
      /// The combos and checkboxes must exist before initialize and before any rendering touches
      /// them; webExecute creates them only while initialized is 0.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavCtlfunatipo = new GXCombobox();
         chkavCtlfunamayusculas = new GXCheckbox();
         chkavCtlfunaobligatorio = new GXCheckbox();
         chkavFunaobligatorio = new GXCheckbox();
         chkavFunamayusculas = new GXCheckbox();
         cmbavFunatipo = new GXCombobox();
      }

      public override String GetPgmname( )
      {
         return "FunAtrValores" ;
      }

      public override String GetPgmdesc( )
      {
         return "Atributos adicionales" ;
      }

      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // Only a standalone request whose parameters are not yet read checks the first URL
         // parameter, "Mode", as a possible Ajax call.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( nGotPars == 0 )
            {
               entryPointCalled = false;
               gxfirstwebparm = GetFirstPar( "Mode");
               gxfirstwebparm_bkp = gxfirstwebparm;
               // The decrypted form is used only for the check; the raw value is restored from the
               // backup afterwards.
               gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
               toggleJsOutput = isJsOutputEnabled( );
               if ( context.isSpaRequest( ) )
               {
                  // For an SPA request, JavaScript output stays off during the check; it is turned
                  // back on below only if it was on before.
                  disableJsOutput();
               }
               if ( ! IsValidAjaxCall( false) )
               {
                  // A failed check flags the error and returns at once, so the URL push below is
                  // skipped as well.
                  GxWebError = 1 ;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
               if ( toggleJsOutput )
               {
                  if ( context.isSpaRequest( ) )
                  {
                     enableJsOutput();
                  }
               }
            }
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( ! context.IsLocalStorageSupported( ) )
            {
               // Without local storage support, the current URL is pushed onto the context
               // instead.
               context.PushCurrentUrl();
            }
         }
      }

      public override void webExecute( )
      {
         // The objects are created once per instance; later calls keep the existing ones.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // In Ajax call mode none of the page steps run, and only cleanup follows.
         if ( ! isAjaxCallMode( ) )
         {
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               ValidateSpaRequest();
            }
            PA1C2( ) ;
            // The events and the body run only when PA1C2 has raised no error; the end of the form
            // is skipped for a dynamic component.
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               WS1C2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  if ( nDynComponent == 0 )
                  {
                     WE1C2( ) ;
                  }
               }
            }
         }
         // Cleanup runs on every path, including after a 403.
         cleanup();
      }

      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Once a request: the encrypted parameters of a window (mode, FunId, FunAL, signed with the
      /// session's key) are checked and read; a wrong signature is refused (403).
      /// </summary>
      protected void PA1C2( )
      {
         if ( nDonePA == 0 )
         {
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               initialize_properties( ) ;
            }
            // The key is derived even for components, because the hidden fields and links of the
            // form depend on it.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               // A standalone request without a session cookie gets a 403 at once. GxWebError then
               // makes the query-string check below be skipped.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  SendForbidden( ) ;
               }
               if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
               {
                  GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
                  // Both tests must hold: the last 6 characters must equal the checksum of the
                  // rest, and the rest must start with "funatrvalores.aspx". For
                  // "funatrvalores.aspxUPD,123,2" followed by its 6-character checksum, both pass;
                  // a tampered string or another page's string gets a 403.
                  if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "funatrvalores.aspx")), "funatrvalores.aspx") == 0 ) )
                  {
                     // Keeps only what follows the checksum-free page name, e.g. "UPD,123,2", so
                     // GetFirstPar and GetPar read the mode, FunId and FunAL in that order.
                     SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "funatrvalores.aspx")))) ;
                  }
                  else
                  {
                     SendForbidden( ) ;
                  }
               }
            }
            if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               if ( StringUtil.Len( sPrefix) == 0 )
               {
                  if ( nGotPars == 0 )
                  {
                     entryPointCalled = false;
                     gxfirstwebparm = GetFirstPar( "Mode");
                     if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
                     {
                        Gx_mode = gxfirstwebparm;
                        AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
                        // In "viewer" mode the ids are not read from the URL.
                        if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
                        {
                           // Parsed with "." as the decimal separator, then sent to the client
                           // with AssignAttri so the browser holds the same values.
                           AV16FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
                           AssignAttri(sPrefix, false, "AV16FunId", StringUtil.LTrimStr( (decimal)(AV16FunId), 9, 0));
                           AV31FunAL = (short)(NumberUtil.Val( GetPar( "FunAL"), "."));
                           AssignAttri(sPrefix, false, "AV31FunAL", StringUtil.LTrimStr( (decimal)(AV31FunAL), 3, 0));
                        }
                     }
                  }
               }
            }
            init_web_controls( ) ;
            // Marks the body as done, so the second call on a component's request changes nothing.
            nDonePA = 1;
         }
      }

      void SendForbidden( )
      {
         // Flags the error so that webExecute renders nothing more, then writes a minimal 403 page
         // and logs the code. It does not end the response itself.
         GxWebError = 1;
         context.HttpContext.Response.StatusDescription = 403.ToString();
         context.HttpContext.Response.StatusCode = 403;
         context.WriteHtmlText( "<title>403 Forbidden</title>") ;
         context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
         context.WriteHtmlText( "<p /><hr />") ;
         GXUtil.WriteLog("send_http_error_code " + 403.ToString());
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// The grid drawn again after an event. A post of the whole form draws it once, at the form's
      /// end (WE1C2's refresh); only an Ajax call draws it here.
      /// </summary>
      protected void gxgrGridfunatrvalores_refresh( string AV12FunAObligatorio ,
                                                    string AV11FunAMayusculas ,
                                                    string AV29Sincro ,
                                                    string AV25Hay ,
                                                    string sPrefix )
      {
         // Makes the cell controls read-only before any redraw; the record counter is reset so the
         // rows start again from the first item.
         initialize_formulas( ) ;
         GRIDFUNATRVALORES_nCurrentRecord = 0;
         if ( isAjaxCallMode( ) )
         {
            RF1C2( ) ;
         }
         send_integrity_footer_hashes( ) ;
      }

      protected void send_integrity_hashes( )
      {
      }

      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      protected void fix_multi_value_controls( )
      {
         // Anything other than "S" once trailing blanks are trimmed becomes "N", e.g. "S  " stays
         // "S" and "" becomes "N".
         AV12FunAObligatorio = (StringUtil.StrCmp(StringUtil.RTrim( AV12FunAObligatorio), "S")==0 ? "S" : "N");
         AssignAttri(sPrefix, false, "AV12FunAObligatorio", AV12FunAObligatorio);
         AV11FunAMayusculas = (StringUtil.StrCmp(StringUtil.RTrim( AV11FunAMayusculas), "S")==0 ? "S" : "N");
         AssignAttri(sPrefix, false, "AV11FunAMayusculas", AV11FunAMayusculas);
         // The combo's value is replaced with a valid one only when the combo has items.
         if ( cmbavFunatipo.ItemCount > 0 )
         {
            AV13FunATipo = cmbavFunatipo.getValidValue(AV13FunATipo);
            AssignAttri(sPrefix, false, "AV13FunATipo", AV13FunATipo);
         }
      }

      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         // RF1C2 draws the grid; the footer hashes are sent here only in full Ajax mode.
         RF1C2( ) ;
         if ( isFullAjaxMode( ) )
            send_integrity_footer_hashes( ) ;
      }

      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
         // Every grid cell and the help box are made read-only; the value cell's Enabled is not
         // set here.
         edtavCtlfunadescripcion_Enabled = 0;
         edtavCtlfunavalidacion_Enabled = 0;
         edtavCtlfunaid_Enabled = 0;
         cmbavCtlfunatipo.Enabled = 0;
         edtavCtlfunalongitud_Enabled = 0;
         edtavCtlfunadecimales_Enabled = 0;
         edtavCtlfunaclasif_Enabled = 0;
         edtavCtlfunaayuda_Enabled = 0;
         chkavCtlfunamayusculas.Enabled = 0;
         chkavCtlfunaobligatorio.Enabled = 0;
         edtavCtlfunavalinicializacion_Enabled = 0;
         edtavFunaayudapant_Enabled = 0;
      }

      protected void START1C2( )
      {
         // Clearing wbLoad makes the next WB1C0 open the form and write the grid header again.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( StringUtil.Len( sPrefix) != 0 )
         {
            // A component re-derives the key here from the session cookie.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            // Clears the redirect location, the user-return flag and the handled flag, only for a
            // standalone page; a component leaves them as its host set them.
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
         }
         wbErr = false;
         // STRUP1C0 runs at most once per request, for a standalone page or for a component that
         // is being drawn.
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP1C0( ) ;
            }
         }
      }

      protected void WS1C2( )
      {
         // The start must run before the dispatch, so the posted values are in place when an event
         // handler reads them.
         START1C2( ) ;
         EVT1C2( ) ;
      }

      /// <summary>
      /// Runs the event that the post names: Confirmar (ENTER) checks and saves the values,
      /// Cancelar (CANCEL) goes back without saving, a row's activation (its index after the
      /// event's name) shows that attribute's help.
      /// </summary>
      protected void EVT1C2( )
      {
         sXEvt = cgiGet( "_EventName");
         // Events run only on a POST, only for a component that was not just created, and, when
         // hosted, only when the event name contains this component's prefix.
         if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            // A pending redirect, a user return or an earlier error skips the dispatch.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               if ( StringUtil.Len( sPrefix) == 0 )
               {
                  // Only a standalone page reads the name here; componentprocess has already put a
                  // component's event into sEvt.
                  sEvt = cgiGet( "_EventName");
               }
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event type, e.g. "EENTER." gives type "E" and name
                  // "ENTER.".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // A trailing "." marks a form event and is stripped ("ENTER." becomes
                     // "ENTER"). Otherwise the last four characters are the row:
                     // "GRIDFUNATRVALORES.ONLINEACTIVATE.0003" splits into "0003" and
                     // "GRIDFUNATRVALORES.ONLINEACTIVATE.".
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                        {
                           // A component that has not started yet runs STRUP1C0 first, so its
                           // posted values are read before the event.
                           if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                           {
                              STRUP1C0( ) ;
                           }
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                           {
                              STRUP1C0( ) ;
                           }
                           // The Enter event runs only if no error was raised up to this point.
                           context.wbHandled = 1;
                           if ( ! wbErr )
                           {
                              Rfr0gs = false;
                              if ( ! Rfr0gs )
                              {
                                 /* Execute user event: Enter */
                                 E111C2 ();
                              }
                              dynload_actions( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
                        {
                           // Cancel returns to the caller with empty return parameters and sets
                           // nUserReturn to 1; any later pass through the dispatch on this request
                           // is then skipped.
                           context.wbHandled = 1;
                           /* Back to the caller, nothing saved */
                           context.setWebReturnParms(new Object[] {});
                           context.setWebReturnParmsMetadata(new Object[] {});
                           context.wjLocDisableFrm = 1;
                           context.nUserReturn = 1;
                        }
                     }
                     else
                     {
                        /* The row index follows the event: EGRIDFUNATRVALORES.ONLINEACTIVATE.0001 */
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        if ( StringUtil.StrCmp(sEvt, "GRIDFUNATRVALORES.ONLINEACTIVATE.") == 0 )
                        {
                           if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                           {
                              STRUP1C0( ) ;
                           }
                           // "0003" gives 3 and is padded back to "0003". The cell controls are
                           // then renamed for that row, so that E131C2 reads that row's cells.
                           nGXsfl_8_idx = (int)(NumberUtil.Val( sEvtType, "."));
                           sGXsfl_8_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_8_idx), 4, 0), 4, "0");
                           SubsflControlProps_82( ) ;
                           context.wbHandled = 1;
                           if ( ! wbErr )
                           {
                              dynload_actions( ) ;
                              /* Execute user event: Gridfunatrvalores.Onlineactivate */
                              E131C2 ();
                           }
                        }
                     }
                  }
                  // The event counts as handled even when its name matches none of the cases.
                  context.wbHandled = 1;
               }
            }
         }
      }

      protected void WE1C2( )
      {
         // Nothing more is drawn when a redirect is pending, and the form is closed only if the
         // refresh raised no redirect.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm1C2( ) ;
            }
         }
      }

      /// <summary>
      /// Opened by itself, the page's head (its caption, set by the start) and a form that posts
      /// back to this URL; in a page, the component's own block.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            // Creates the session cookie when it is missing: a new encryption key encrypted with
            // the server key. The form action below is then encrypted with the key taken back from
            // this cookie.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The string that PA1C2 will check, e.g. "funatrvalores.aspxUPD,123,2" for mode UPD,
            // FunId 123 and FunAL 2.
            GXEncryptionTmp = "funatrvalores.aspx"+UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV16FunId),9,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV31FunAL),3,0));
            RenderHtmlHeaders( ) ;
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( Form.Caption) ;
            context.WriteHtmlTextNl( "</title>") ;
            context.CloseHtmlHeader();
            context.WriteHtmlTextNl( "<body class=\"Form\">") ;
            // The action is the page followed by "?" and the encrypted string with its 6-character
            // checksum appended, so a post carries the same signed parameters.
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+formatLink("funatrvalores.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
            // Empty hidden event fields; the client fills in _EventName before posting, and EVT1C2
            // reads it.
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         }
         else
         {
            // A component writes its own block, identified by its prefix, and names this program
            // in the _CMPPGM field.
            context.WriteHtmlText( "<div id=\""+sPrefix+"\" class=\"gxwebcomponent-body\">") ;
            GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "funatrvalores.aspx");
         }
      }

      protected void send_integrity_footer_hashes( )
      {
         // Only re-derives the session key; nothing is written here.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>The attribute values as the grid lists them (STRUP1C0 reads them back before the posted cells), the row count and the parameters.</summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // The whole list goes into a hidden field under the prefixed name, so the next post has
         // every item, not only the visible cells.
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"Sdtfunatrvalores", AV27SDTFunAtrValores);
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_GXsfl_8", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_8), 8, 0, ",", "")));
         // The current parameters, which componentprepare reads back as the previous ones on the
         // next post.
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOGx_mode", StringUtil.RTrim( wcpOGx_mode));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV16FunId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV16FunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV31FunAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV31FunAL), 3, 0, ",", "")));
      }

      protected void RenderHtmlCloseForm1C2( )
      {
         SendCloseFormHiddens( ) ;
         // Sent with "notset", so no control gets focus by default.
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", "notset");
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlTextNl( "</form>") ;
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
         }
         else
         {
            // A component saves its state and closes its block instead of closing the page.
            SendWebComponentState();
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// The body: the grid of the attributes (wb_table1_2_1C2 writes its header and, once the
      /// rows are sent, its end, the buttons, the help, the messages and the hidden fields' table).
      /// </summary>
      protected void WB1C0( )
      {
         // On an Ajax request, output is turned off and no HTML is written.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // The first call opens the form and writes the grid's header; later calls only try to
         // write the grid's end, which needs wbEnd to be 8.
         if ( ! wbLoad )
         {
            RenderHtmlOpenForm( ) ;
            wb_table1_2_1C2( true) ;
         }
         else
         {
            wb_table1_2_1C2( false) ;
         }
         wbLoad = true;
      }

      protected void wb_table1_2_1C2( bool wbgen )
      {
         // The header has three visible cells (the third hidden when the validation column is
         // invisible) and nine hidden cells naming the item fields carried in each row.
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            context.WriteHtmlText( "<div id=\""+sPrefix+"GridfunatrvaloresContainerDivS\" data-gxgridid=\"8\">") ;
            GxWebStd.gx_table_start( context, subGridfunatrvalores_Internalname, subGridfunatrvalores_Internalname, "", "WorkWith", 0, "", "", 1, 2, sStyleString, "", "", 0);
            subGridfunatrvalores_Linesclass = subGridfunatrvalores_Class+"Title";
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<th align=\"left\" class=\""+subGridfunatrvalores_Linesclass+"\"></th>") ;
            context.WriteHtmlText( "<th align=\"left\" class=\""+subGridfunatrvalores_Linesclass+"\"></th>") ;
            context.WriteHtmlText( "<th align=\"left\" class=\""+subGridfunatrvalores_Linesclass+"\" style=\""+((edtavCtlfunavalidacion_Visible==0) ? "display:none;" : "")+"\"></th>") ;
            context.WriteHtmlText( "<th style=\"display:none;\">FunAId</th><th style=\"display:none;\">FunATipo</th><th style=\"display:none;\">FunALongitud</th><th style=\"display:none;\">FunADecimales</th>") ;
            context.WriteHtmlText( "<th style=\"display:none;\">FunAClasif</th><th style=\"display:none;\">FunAAyuda</th><th style=\"display:none;\">FunAMayusculas</th><th style=\"display:none;\">FunAObligatorio</th><th style=\"display:none;\">FunAValInicializacion</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            GridfunatrvaloresContainer.AddObjectProperty("GridName", "Gridfunatrvalores");
            GridfunatrvaloresContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridfunatrvalores_Allowselection), 1, 0, ".", "")));
         }
         if ( wbEnd == 8 )
         {
            wbEnd = 0;
            // The number of rows sent is one less than the next row index, e.g. an index of 4
            // after three rows gives 3.
            nRC_GXsfl_8 = (int)(nGXsfl_8_idx-1);
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td>") ;
            // After the grid come the buttons and help, then the message list, and then the
            // hidden-field table outside the outer table.
            wb_table2_1C2( ) ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td>") ;
            ClassString = "ErrorViewer";
            StyleString = "";
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, sPrefix, "false");
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "</tbody></table>") ;
            wb_table3_1C2( ) ;
         }
      }

      /// <summary>The buttons (hidden in display mode or without permission) and the help of the row activated.</summary>
      protected void wb_table2_1C2( )
      {
         sStyleString = "";
         // A hidden table is still written, only with display:none.
         if ( tblTblbotones_Visible == 0 )
         {
            sStyleString += "display:none;";
         }
         GxWebStd.gx_table_start( context, tblTblbotones_Internalname, tblTblbotones_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         ClassString = "SpecialButtons";
         StyleString = "";
         // Confirmar posts "EENTER." with the component's prefix, the form that EVT1C2 maps to
         // ENTER; Cancelar below posts "ECANCEL.".
         GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(8), 1, 0)+",null);", "Confirmar", bttButton1_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"',false,'"+sPrefix+"EENTER.'", "", "", context.GetButtonType( ), "HLP_FunAtrValores.htm");
         context.WriteHtmlText( "&nbsp;") ;
         GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(8), 1, 0)+",null);", "Cancelar", bttButton2_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"',false,'"+sPrefix+"ECANCEL.'", "", "", context.GetButtonType( ), "HLP_FunAtrValores.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         sStyleString = "";
         if ( tblTblayuda_Visible == 0 )
         {
            sStyleString += "display:none;";
         }
         GxWebStd.gx_table_start( context, tblTblayuda_Internalname, tblTblayuda_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         // The help box is 80 by 3 and holds up to 200 characters; initialize_formulas keeps it
         // read-only.
         GxWebStd.gx_html_textarea( context, edtavFunaayudapant_Internalname, StringUtil.RTrim( AV21FunAAyudaPant), 1, edtavFunaayudapant_Enabled, 80, 3, 200, "", "Attribute");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
      }

      /// <summary>
      /// The fields that the form keeps without showing them (OCULTAS, hidden by the start), which
      /// STRUP1C0 reads back on a post.
      /// </summary>
      protected void wb_table3_1C2( )
      {
         sStyleString = "";
         if ( tblOcultas_Visible == 0 )
         {
            sStyleString = sStyleString + "display:none;";
         }
         GxWebStd.gx_table_start( context, tblOcultas_Internalname, tblOcultas_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         // The checkboxes count as checked when the value is "S", the same value that
         // fix_multi_value_controls keeps.
         GxWebStd.gx_checkbox_ctrl( context, chkavFunaobligatorio_Internalname, StringUtil.RTrim( AV12FunAObligatorio), "", "", 1, 1, "S", chkavFunaobligatorio.Caption, "", "Attribute", "", "", "");
         GxWebStd.gx_checkbox_ctrl( context, chkavFunamayusculas_Internalname, StringUtil.RTrim( AV11FunAMayusculas), "", "", 1, 1, "S", chkavFunamayusculas.Caption, "", "Attribute", "", "", "");
         // The lengths follow each field's size: 4 for length and id, 2 for decimals, 200 for the
         // text fields, and 18 with 5 decimals for the numeric value.
         GxWebStd.gx_single_line_edit( context, edtavFunalongitud_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10FunALongitud), 4, 0, ",", "")), "", "", "", "", "", "", "", edtavFunalongitud_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "");
         GxWebStd.gx_single_line_edit( context, edtavFunaclasif_Internalname, StringUtil.RTrim( AV6FunAClasif), "", "", "", "", "", "", "", edtavFunaclasif_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "");
         GxWebStd.gx_single_line_edit( context, edtavFunaid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9FunAId), 4, 0, ",", "")), "", "", "", "", "", "", "", edtavFunaid_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "");
         GxWebStd.gx_single_line_edit( context, edtavFunadecimales_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7FunADecimales), 2, 0, ",", "")), "", "", "", "", "", "", "", edtavFunadecimales_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 2, "chr", 1, "row", 2, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "");
         GxWebStd.gx_single_line_edit( context, edtavFunavalinicializacion_Internalname, StringUtil.RTrim( AV15FunAValInicializacion), "", "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 200, "chr", 1, "row", 200, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "");
         GxWebStd.gx_single_line_edit( context, edtavFunaayuda_Internalname, StringUtil.RTrim( AV20FunAAyuda), "", "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 200, "chr", 1, "row", 200, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "");
         GxWebStd.gx_single_line_edit( context, edtavFunavalor_Internalname, StringUtil.RTrim( AV23FunAValor), "", "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 200, "chr", 1, "row", 200, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "");
         GxWebStd.gx_single_line_edit( context, edtavFunavaln_Internalname, StringUtil.LTrim( StringUtil.NToC( AV22FunAValN, 18, 5, ",", "")), "", "", "", "", "", "", "", edtavFunavaln_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 18, "chr", 1, "row", 18, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "");
         GxWebStd.gx_single_line_edit( context, edtavFunavalidacion_Internalname, StringUtil.RTrim( AV14FunAValidacion), "", "", "", "", "", "", "", edtavFunavalidacion_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 100, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "");
         GxWebStd.gx_combobox_ctrl1( context, cmbavFunatipo, cmbavFunatipo_Internalname, StringUtil.RTrim( AV13FunATipo), 1, cmbavFunatipo_Jsonclick, 0, "", "char", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "");
         GxWebStd.gx_single_line_edit( context, edtavFunadescripcion_Internalname, StringUtil.RTrim( AV8FunADescripcion), "", "", "", "", "", "", "", edtavFunadescripcion_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 50, "chr", 1, "row", 50, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
      }

      /// <summary>'Grid load' (E141C2): one row for each attribute of the list.</summary>
      protected void E141C2( )
      {
         returnInSub = false;
         AV36GXV1 = 1;
         // Runs from 1 to the item count, so an empty list sends no rows.
         while ( AV36GXV1 <= AV27SDTFunAtrValores.gxTpr_Items.Count )
         {
            // Each row is sent while the list's CurrentItem points at that item.
            AV27SDTFunAtrValores.gxTpr_Items.CurrentItem = ((SdtSDTFunAtrValores_SDTFunAtrValoresItems)AV27SDTFunAtrValores.gxTpr_Items.Item(AV36GXV1));
            // A wbStart of -1 is left as it is.
            if ( wbStart != -1 )
            {
               wbStart = 8;
            }
            sendrow_82( ) ;
            AV36GXV1 = (int)(AV36GXV1+1);
         }
      }

      /// <summary>
      /// 'CARGAVALOR' (S112): the list of the attributes of employees (FunAL 0, table "F") or of
      /// employments (table "C"), each with the value kept for this employee and employment
      /// (FunAtrVa); with none kept, a new employment (INS) takes the attribute's first value.
      /// </summary>
      protected void S112( )
      {
         returnInSub = false;
         // The list is cleared first, so a reload does not add the attributes twice.
         AV27SDTFunAtrValores.gxTpr_Items.Clear();
         // Cursor 0's dynamic conditions take the employment number and the table field.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV31FunAL ,
                                              A1140FunATabla } ,
                                              new int[]{
                                              2
                                              }
         });
         /* Using cursor H001C2 */
         pr_default.execute(0);
         // Status 101 ends the read.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1136FunAId = H001C2_A1136FunAId[0];
            A1141FunATipo = H001C2_A1141FunATipo[0];
            n1141FunATipo = H001C2_n1141FunATipo[0];
            A1134FunADecima = H001C2_A1134FunADecima[0];
            n1134FunADecima = H001C2_n1134FunADecima[0];
            A1140FunATabla = H001C2_A1140FunATabla[0];
            n1140FunATabla = H001C2_n1140FunATabla[0];
            A1135FunADescri = H001C2_A1135FunADescri[0];
            n1135FunADescri = H001C2_n1135FunADescri[0];
            A1144FunAValIni = H001C2_A1144FunAValIni[0];
            n1144FunAValIni = H001C2_n1144FunAValIni[0];
            A1143FunAValida = H001C2_A1143FunAValida[0];
            n1143FunAValida = H001C2_n1143FunAValida[0];
            A1132FunAAyuda = H001C2_A1132FunAAyuda[0];
            n1132FunAAyuda = H001C2_n1132FunAAyuda[0];
            A1133FunAClasif = H001C2_A1133FunAClasif[0];
            n1133FunAClasif = H001C2_n1133FunAClasif[0];
            A1137FunALongit = H001C2_A1137FunALongit[0];
            n1137FunALongit = H001C2_n1137FunALongit[0];
            A1138FunAMayusc = H001C2_A1138FunAMayusc[0];
            n1138FunAMayusc = H001C2_n1138FunAMayusc[0];
            A1139FunAObliga = H001C2_A1139FunAObliga[0];
            n1139FunAObliga = H001C2_n1139FunAObliga[0];
            AV28SDTFunAtrValoresItem = new SdtSDTFunAtrValores_SDTFunAtrValoresItems(context);
            AV28SDTFunAtrValoresItem.gxTpr_Funadescripcion = A1135FunADescri;
            // In INS mode, an attribute with no stored value shows its initial value; in any other
            // mode it shows an empty one.
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               AV28SDTFunAtrValoresItem.gxTpr_Funavalor = A1144FunAValIni;
            }
            else
            {
               AV28SDTFunAtrValoresItem.gxTpr_Funavalor = "";
            }
            /* Using cursor H001C3 */
            pr_default.execute(1, new Object[] {AV16FunId, AV31FunAL, A1136FunAId});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A82FunAL = H001C3_A82FunAL[0];
               A81FunId = H001C3_A81FunId[0];
               A1145FunAValN = H001C3_A1145FunAValN[0];
               n1145FunAValN = H001C3_n1145FunAValN[0];
               A1142FunAValF = H001C3_A1142FunAValF[0];
               n1142FunAValF = H001C3_n1142FunAValF[0];
               A1146FunAValor = H001C3_A1146FunAValor[0];
               n1146FunAValor = H001C3_n1146FunAValor[0];
               // NU values are formatted by pedfunavaln with the attribute's decimals, FE values
               // as "99/99/99", and all others come from the text column.
               if ( StringUtil.StrCmp(A1141FunATipo, "NU") == 0 )
               {
                  GXt_char1 = "";
                  new pedfunavaln(context ).execute(  A1145FunAValN,  A1134FunADecima, out  GXt_char1) ;
                  AV28SDTFunAtrValoresItem.gxTpr_Funavalor = GXt_char1;
               }
               else if ( StringUtil.StrCmp(A1141FunATipo, "FE") == 0 )
               {
                  AV28SDTFunAtrValoresItem.gxTpr_Funavalor = context.localUtil.Format(A1142FunAValF, "99/99/99");
               }
               else
               {
                  AV28SDTFunAtrValoresItem.gxTpr_Funavalor = A1146FunAValor;
               }
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Cursor 1 is closed for every attribute, so the next lookup starts a fresh read.
            pr_default.close(1);
            // The value as loaded is kept beside the editable value.
            AV28SDTFunAtrValoresItem.gxTpr_Funavalorant = AV28SDTFunAtrValoresItem.gxTpr_Funavalor;
            AV28SDTFunAtrValoresItem.gxTpr_Funavalidacion = A1143FunAValida;
            AV28SDTFunAtrValoresItem.gxTpr_Funaayuda = A1132FunAAyuda;
            AV28SDTFunAtrValoresItem.gxTpr_Funaclasif = A1133FunAClasif;
            AV28SDTFunAtrValoresItem.gxTpr_Funadecimales = A1134FunADecima;
            AV28SDTFunAtrValoresItem.gxTpr_Funaid = A1136FunAId;
            AV28SDTFunAtrValoresItem.gxTpr_Funalongitud = A1137FunALongit;
            AV28SDTFunAtrValoresItem.gxTpr_Funamayusculas = A1138FunAMayusc;
            AV28SDTFunAtrValoresItem.gxTpr_Funaobligatorio = A1139FunAObliga;
            AV28SDTFunAtrValoresItem.gxTpr_Funatipo = A1141FunATipo;
            AV28SDTFunAtrValoresItem.gxTpr_Funavalinicializacion = A1144FunAValIni;
            AV27SDTFunAtrValores.gxTpr_Items.Add(AV28SDTFunAtrValoresItem, 0);
            // Moves cursor 0 to the next attribute.
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      /// <summary>'CARGARELEMENTO' (S122): the fields of AV18CurrentItem into the single fields.</summary>
      protected void S122( )
      {
         returnInSub = false;
         // Copies every field of the item into the single fields. AV18CurrentItem must be set
         // before the call.
         AV8FunADescripcion = AV18CurrentItem.gxTpr_Funadescripcion;
         AV23FunAValor = AV18CurrentItem.gxTpr_Funavalor;
         AV24FunAValorAnt = AV18CurrentItem.gxTpr_Funavalorant;
         AV14FunAValidacion = AV18CurrentItem.gxTpr_Funavalidacion;
         AV20FunAAyuda = AV18CurrentItem.gxTpr_Funaayuda;
         AV6FunAClasif = AV18CurrentItem.gxTpr_Funaclasif;
         AV7FunADecimales = AV18CurrentItem.gxTpr_Funadecimales;
         AV9FunAId = AV18CurrentItem.gxTpr_Funaid;
         AV10FunALongitud = AV18CurrentItem.gxTpr_Funalongitud;
         AV11FunAMayusculas = AV18CurrentItem.gxTpr_Funamayusculas;
         AV12FunAObligatorio = AV18CurrentItem.gxTpr_Funaobligatorio;
         AV13FunATipo = AV18CurrentItem.gxTpr_Funatipo;
         AV15FunAValInicializacion = AV18CurrentItem.gxTpr_Funavalinicializacion;
      }

      /// <summary>'AYUDA' (S132): the help of the attribute in the fields, in the help box.</summary>
      protected void S132( )
      {
         returnInSub = false;
         // Trimmed at both ends before it goes into the help box.
         AV21FunAAyudaPant = StringUtil.Trim( AV20FunAAyuda);
      }

      /// <summary>
      /// 'VALIDAR' (S142): the value in the fields checked against its attribute's type, length,
      /// decimals, required flag and allowed values (pvalfunavalor); a failure is shown with the
      /// attribute's name and marks the save as refused.
      /// </summary>
      protected void S142( )
      {
         returnInSub = false;
         // An empty message means the value passed; any other text is an error.
         new pvalfunavalor(context ).execute(  AV13FunATipo,  AV12FunAObligatorio,  AV10FunALongitud,  AV7FunADecimales,  AV8FunADescripcion,  AV14FunAValidacion,  AV23FunAValor, out  Gx_msg) ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Gx_msg)) )
         {
            // The message follows the trimmed attribute name directly, with nothing in between.
            GX_msglist.addItem(StringUtil.Trim( AV8FunADescripcion)+Gx_msg);
            // Never cleared here, so one failing item among many leaves the flag at "S".
            AV26Mal = "S";
         }
      }

      /// <summary>'AUDITORIA' (S152): one audit line with the values that changed.</summary>
      protected void S152( )
      {
         returnInSub = false;
         // No audit line is written when no change was recorded.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5AudDescripcion)) )
         {
            // For FunId 123, FunAL 2 and changes "X", the line reads "Modifica atributos
            // adicionales funcionario 123, Acumulacion laboral = 2, X".
            AV5AudDescripcion = "Modifica atributos adicionales funcionario " + StringUtil.Trim( StringUtil.Str( (decimal)(AV16FunId), 9, 0)) + ", Acumulacion laboral = " + StringUtil.Trim( StringUtil.Str( (decimal)(AV31FunAL), 3, 0)) + ", " + AV5AudDescripcion;
            GXt_int7 = 1;
            new auditoria(context ).execute( ref  GXt_int7, ref  AV5AudDescripcion) ;
         }
      }

      public override void componentbind( Object[] obj )
      {
         // A component created from a URL binds nothing; otherwise the host's control names for
         // mode, FunId and FunAL come at positions 0 to 2.
         if ( IsUrlCreated( ) )
         {
         }
         else
         {
            sCtrlGx_mode = (string)getParm(obj,0);
            sCtrlAV16FunId = (string)getParm(obj,1);
            sCtrlAV31FunAL = (string)getParm(obj,2);
         }
      }

      public override void componentprepare( Object[] obj )
      {
         // Clearing wbLoad makes the next draw open the component's block again.
         wbLoad = false;
         sCompPrefix = (string)getParm(obj,0);
         sSFPrefix = (string)getParm(obj,1);
         // The full prefix is the component's prefix followed by the grid prefix; every control
         // and hidden field name starts with it.
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "funatrvalores", GetJustCreated( ));
         // The first preparation runs INITWEB; later ones only reset the defaults and the
         // controls.
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
            init_web_controls( ) ;
         }
         PA1C2( ) ;
         // On a post to an existing component, before the global start, the parameters come from
         // the hidden fields; otherwise the host passes them at positions 2 to 4. Convert.ToInt16
         // throws if FunAL is outside the short range.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet();
         }
         else
         {
            Gx_mode = (string)getParm(obj,2);
            AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
            AV16FunId = Convert.ToInt32(getParm(obj,3));
            AssignAttri(sPrefix, false, "AV16FunId", StringUtil.LTrimStr( (decimal)(AV16FunId), 9, 0));
            AV31FunAL = Convert.ToInt16(getParm(obj,4));
            AssignAttri(sPrefix, false, "AV31FunAL", StringUtil.LTrimStr( (decimal)(AV31FunAL), 3, 0));
         }
         // The previous parameters, read back from the hidden fields written by
         // SendCloseFormHiddens.
         wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
         wcpOAV16FunId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV16FunId"), ",", "."));
         wcpOAV31FunAL = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV31FunAL"), ",", "."));
         // If the host now passes other parameters (e.g. FunId 124 where 123 was posted), the
         // component is treated as just created, so EVT1C2 ignores the post.
         if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(Gx_mode, wcpOGx_mode) != 0 ) || ( AV16FunId != wcpOAV16FunId ) || ( AV31FunAL != wcpOAV31FunAL ) ) )
         {
            setjustcreated();
         }
         // The current parameters become the previous ones for the next post.
         wcpOGx_mode = Gx_mode;
         wcpOAV16FunId = AV16FunId;
         wcpOAV31FunAL = AV31FunAL;
      }

      protected void WCParametersGet( )
      {
         sCtrlGx_mode = cgiGet( sPrefix+"Gx_mode_CTRL");
         // A host control name takes precedence, and the value is read from that control;
         // otherwise it comes from the _PARM hidden field. Only the control branch sends the value
         // to the client.
         if ( StringUtil.Len( sCtrlGx_mode) > 0 )
         {
            Gx_mode = cgiGet( sCtrlGx_mode);
            AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
         }
         else
         {
            Gx_mode = cgiGet( sPrefix+"Gx_mode_PARM");
         }
         sCtrlAV16FunId = cgiGet( sPrefix+"AV16FunId_CTRL");
         if ( StringUtil.Len( sCtrlAV16FunId) > 0 )
         {
            AV16FunId = (int)(context.localUtil.CToN( cgiGet( sCtrlAV16FunId), ",", "."));
            AssignAttri(sPrefix, false, "AV16FunId", StringUtil.LTrimStr( (decimal)(AV16FunId), 9, 0));
         }
         else
         {
            AV16FunId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"AV16FunId_PARM"), ",", "."));
         }
         sCtrlAV31FunAL = cgiGet( sPrefix+"AV31FunAL_CTRL");
         if ( StringUtil.Len( sCtrlAV31FunAL) > 0 )
         {
            AV31FunAL = (short)(context.localUtil.CToN( cgiGet( sCtrlAV31FunAL), ",", "."));
            AssignAttri(sPrefix, false, "AV31FunAL", StringUtil.LTrimStr( (decimal)(AV31FunAL), 3, 0));
         }
         else
         {
            AV31FunAL = (short)(context.localUtil.CToN( cgiGet( sPrefix+"AV31FunAL_PARM"), ",", "."));
         }
      }

      public override void componentprocess( string sPPrefix ,
                                             string sPSFPrefix ,
                                             string sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix + sSFPrefix;
         // The host's message list is set aside while the event runs and is restored at the end.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         INITWEB( ) ;
         nDraw = 0;
         PA1C2( ) ;
         // The event arrives from the host, so EVT1C2 uses it rather than reading _EventName.
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS1C2( ) ;
         // In full Ajax mode the component is drawn at once, within the same call.
         if ( isFullAjaxMode( ) )
         {
            componentdraw();
         }
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            // Starts the component only once per request.
            WCStart();
         }
      }

      protected void WCStart( )
      {
         // nDraw set to 1 lets START1C2 run STRUP1C0 for this component.
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS1C2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      protected void WCParametersSet( )
      {
         // The values are always written as _PARM fields; the _CTRL names are written only when
         // the host bound controls. WCParametersGet reads both back.
         GxWebStd.gx_hidden_field( context, sPrefix+"Gx_mode_PARM", StringUtil.RTrim( Gx_mode));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlGx_mode)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"Gx_mode_CTRL", StringUtil.RTrim( sCtrlGx_mode));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV16FunId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16FunId), 9, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV16FunId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV16FunId_CTRL", StringUtil.RTrim( sCtrlAV16FunId));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV31FunAL_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV31FunAL), 3, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV31FunAL)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV31FunAL_CTRL", StringUtil.RTrim( sCtrlAV31FunAL));
         }
      }

      public override void componentdraw( )
      {
         // A component that has not started is started first, and only then are its parameters and
         // the end of its form written.
         if ( nDoneStart == 0 )
         {
            WCStart();
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WCParametersSet( ) ;
         WE1C2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>Names each grid cell control with the current row suffix (CTLFUNAVALOR_0001).</summary>
      protected void SubsflControlProps_82( )
      {
         // With no prefix and row "0003", the value cell is named "CTLFUNAVALOR_0003"; EVT1C2
         // calls this to point the names at an activated row.
         edtavCtlfunadescripcion_Internalname = sPrefix+"CTLFUNADESCRIPCION_"+sGXsfl_8_idx;
         edtavCtlfunavalor_Internalname = sPrefix+"CTLFUNAVALOR_"+sGXsfl_8_idx;
         edtavCtlfunavalidacion_Internalname = sPrefix+"CTLFUNAVALIDACION_"+sGXsfl_8_idx;
         edtavCtlfunaid_Internalname = sPrefix+"CTLFUNAID_"+sGXsfl_8_idx;
         cmbavCtlfunatipo_Internalname = sPrefix+"CTLFUNATIPO_"+sGXsfl_8_idx;
         edtavCtlfunalongitud_Internalname = sPrefix+"CTLFUNALONGITUD_"+sGXsfl_8_idx;
         edtavCtlfunadecimales_Internalname = sPrefix+"CTLFUNADECIMALES_"+sGXsfl_8_idx;
         edtavCtlfunaclasif_Internalname = sPrefix+"CTLFUNACLASIF_"+sGXsfl_8_idx;
         edtavCtlfunaayuda_Internalname = sPrefix+"CTLFUNAAYUDA_"+sGXsfl_8_idx;
         chkavCtlfunamayusculas_Internalname = sPrefix+"CTLFUNAMAYUSCULAS_"+sGXsfl_8_idx;
         chkavCtlfunaobligatorio_Internalname = sPrefix+"CTLFUNAOBLIGATORIO_"+sGXsfl_8_idx;
         edtavCtlfunavalinicializacion_Internalname = sPrefix+"CTLFUNAVALINICIALIZACION_"+sGXsfl_8_idx;
      }

      protected void SubsflControlProps_fel_82( )
      {
         // The same names, built from the row index sGXsfl_8_fel_idx instead.
         edtavCtlfunadescripcion_Internalname = sPrefix+"CTLFUNADESCRIPCION_"+sGXsfl_8_fel_idx;
         edtavCtlfunavalor_Internalname = sPrefix+"CTLFUNAVALOR_"+sGXsfl_8_fel_idx;
         edtavCtlfunavalidacion_Internalname = sPrefix+"CTLFUNAVALIDACION_"+sGXsfl_8_fel_idx;
         edtavCtlfunaid_Internalname = sPrefix+"CTLFUNAID_"+sGXsfl_8_fel_idx;
         cmbavCtlfunatipo_Internalname = sPrefix+"CTLFUNATIPO_"+sGXsfl_8_fel_idx;
         edtavCtlfunalongitud_Internalname = sPrefix+"CTLFUNALONGITUD_"+sGXsfl_8_fel_idx;
         edtavCtlfunadecimales_Internalname = sPrefix+"CTLFUNADECIMALES_"+sGXsfl_8_fel_idx;
         edtavCtlfunaclasif_Internalname = sPrefix+"CTLFUNACLASIF_"+sGXsfl_8_fel_idx;
         edtavCtlfunaayuda_Internalname = sPrefix+"CTLFUNAAYUDA_"+sGXsfl_8_fel_idx;
         chkavCtlfunamayusculas_Internalname = sPrefix+"CTLFUNAMAYUSCULAS_"+sGXsfl_8_fel_idx;
         chkavCtlfunaobligatorio_Internalname = sPrefix+"CTLFUNAOBLIGATORIO_"+sGXsfl_8_fel_idx;
         edtavCtlfunavalinicializacion_Internalname = sPrefix+"CTLFUNAVALINICIALIZACION_"+sGXsfl_8_fel_idx;
      }
   }

}
