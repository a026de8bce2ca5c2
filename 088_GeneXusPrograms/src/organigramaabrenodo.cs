/*
 * Serves a web page for one position, identified by a CarId that comes from the request or from
 * execute. On a non-POST request the start event runs two cursors: one for the position's two
 * description parts and one joining CargosFu rows with a fixed FunFecBaja to people's names. It
 * then calls buscahijos to fill the chart item's children. Rendering writes a title, one table row
 * per person, the chart control fed with those children, and a Cerrar button. A POST only
 * dispatches Cerrar, which sets nUserReturn so that webExecute skips rendering; the companion
 * helper class holds both statements.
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
   /// The popup that a node of the org chart opens (organigrama's ORGANIZATIONALCHART1.SELECTED):
   /// organigramaabrenodo.aspx with the position (encrypted). In no part: written from its caller.
   /// It shows the position's descriptions, the people in it (employments without a leaving date,
   /// as the chart reads them) and its branch, the positions that report to it as buscahijos finds
   /// them (of their latest validity), drawn by the org chart control; Cerrar returns to the chart.
   /// </summary>
   public class organigramaabrenodo : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry: owns a new context and loads its data stores, so IsMain is true and
      /// cleanup closes the connections at the end.
      /// </summary>
      public organigramaabrenodo( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Nested entry: shares the caller's context, and IsMain false keeps cleanup from closing
      /// connections the caller still uses.
      /// </summary>
      public organigramaabrenodo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Stores the position id before running the page; INITWEB still reads the request's first
      /// parameter into AV5CarId while nGotPars is 0.
      /// </summary>
      public void execute( short aP0_CarId )
      {
         this.AV5CarId = aP0_CarId;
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
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            // Val uses "." as the decimal separator and the result is cast to short, so a
            // parameter "12" gives CarId 12. Setting nGotPars stops later INITWEB calls from
            // reading it again.
            AV5CarId = (short)(NumberUtil.Val( GetFirstPar( "CarId"), "."));
            nGotPars = 1;
         }
      }

      public override void webExecute( )
      {
         // createObjects and initialize run once per instance, because initialize sets initialized
         // to 1.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // An Ajax call skips events and rendering entirely and only cleans up.
         if ( ! isAjaxCallMode( ) )
         {
            // GXKey must be set from the session cookie before rendering, because GetSelfLink
            // encrypts the form's action URL with it.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // Events are dispatched only when the start event returned 0.
            if ( ExecuteStartEvent( ) == 0 )
            {
               DispatchEvents( ) ;
            }
            // Skipped after Cerrar (nUserReturn 1) or a redirect, so the page is written only when
            // it stays open.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
               RenderHtmlContent( ) ;
               RenderHtmlCloseForm( ) ;
            }
         }
         cleanup();
      }

      /// <summary>Start: the position with its people, and its branch.</summary>
      public override short ExecuteStartEvent( )
      {
         context.wjLoc = "";
         context.nUserReturn = 0;
         // Data is loaded only on GET; on a POST the description and lists stay as initialize left
         // them, empty.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            /* Using cursor H00AN2 */
            pr_default.execute(0, new Object[] {AV5CarId});
            // If several rows match, each pass overwrites AV6CarDesc and the last row read wins.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Example: CarDesc1 "JEFE " and CarDesc2 "AREA" give "JEFE AREA"; with an empty
               // CarDesc2 the result is "JEFE " with a trailing space.
               AV6CarDesc = StringUtil.Trim( H00AN2_A116CarDesc1[0])+" "+StringUtil.Trim( H00AN2_A117CarDesc2[0]);
               pr_default.readNext(0);
            }
            pr_default.close(0);
            /* Using cursor H00AN3 */
            pr_default.execute(1, new Object[] {AV5CarId});
            while ( (pr_default.getStatus(1) != 101) )
            {
               // A fresh item is built for each row and filled from the cursor's buffers, which
               // readNext then overwrites.
               AV7FuncionarioALItem = new SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_FuncionarioALItem(context);
               AV7FuncionarioALItem.gxTpr_Funid = H00AN3_A81FunId[0];
               AV7FuncionarioALItem.gxTpr_Funal = H00AN3_A82FunAL[0];
               AV7FuncionarioALItem.gxTpr_Funnom1 = StringUtil.Trim( H00AN3_A85FunNom1[0]);
               AV7FuncionarioALItem.gxTpr_Funnom2 = StringUtil.Trim( H00AN3_A86FunNom2[0]);
               AV7FuncionarioALItem.gxTpr_Funape1 = StringUtil.Trim( H00AN3_A87FunApe1[0]);
               AV7FuncionarioALItem.gxTpr_Funape2 = StringUtil.Trim( H00AN3_A88FunApe2[0]);
               AV8FuncionarioAL.Add(AV7FuncionarioALItem, 0);
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // buscahijos receives the position id inside the chart item and fills that item and
            // the flat collection by reference. RenderHtmlContent later reads only the item's
            // Children.
            AV9OrganizationalChartSDTItem.gxTpr_Carid = AV5CarId;
            new buscahijos(context ).execute(  AV5CarId,  DateTime.MinValue, ref  AV10SDTOrganigramaFuncCargo, ref  AV9OrganizationalChartSDTItem) ;
         }
         return (short)(GxWebError) ;
      }

      /// <summary>Runs the button that the post names in _EventName: E'CERRAR'.</summary>
      public override void DispatchEvents( )
      {
         // The event name comes from the hidden _EventName field written in RenderHtmlOpenForm;
         // any other value does nothing.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            if ( StringUtil.StrCmp(sEvt, "E'CERRAR'.") == 0 )
            {
               /* Execute user event: 'Cerrar' */
               E11AN2 ();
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
         context.SendWebValue( GetPgmdesc( )) ;
         context.WriteHtmlTextNl( "</title>") ;
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Form\">") ;
         // Posts back to GetSelfLink, so the encrypted CarId returns with each post.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+GetSelfLink( )+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      /// <summary>The position, its people (number, employment, names) and its branch, and the button.</summary>
      public override void RenderHtmlContent( )
      {
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "center", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td colspan=\"3\">") ;
         GxWebStd.gx_label_ctrl( context, lblCardesc_Internalname, AV6CarDesc, "", "", "", "'',false,''", "", "TextBlockTitle", 0, "", 1, 1, 0, 0, "HLP_OrganigramaAbreNodo.htm");
         context.WriteHtmlText( "</td></tr><tr><th>Funcionario</th><th>Cargo</th><th>Nombre</th></tr>") ;
         // The collection is walked with indexes 1 to Count; an empty list writes only the header
         // rows.
         AV11GXV1 = 1;
         while ( AV11GXV1 <= AV8FuncionarioAL.Count )
         {
            AV7FuncionarioALItem = ((SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_FuncionarioALItem)AV8FuncionarioAL.Item(AV11GXV1));
            context.WriteHtmlText( "<tr class=\"FUNCIONARIO\"><td>") ;
            // FunId is formatted at width 9 and FunAL at width 3, then trimmed, so 42 prints as
            // "42".
            context.SendWebValue( StringUtil.Trim( StringUtil.Str( (decimal)(AV7FuncionarioALItem.gxTpr_Funid), 9, 0))) ;
            context.WriteHtmlText( "</td><td>") ;
            context.SendWebValue( StringUtil.Trim( StringUtil.Str( (decimal)(AV7FuncionarioALItem.gxTpr_Funal), 3, 0))) ;
            context.WriteHtmlText( "</td><td>") ;
            // Given names and surnames are each joined and trimmed as pairs, so "ANA", "",
            // "PEREZ", "GOMEZ" prints "ANA PEREZ GOMEZ" with no double space.
            context.SendWebValue( StringUtil.Trim( AV7FuncionarioALItem.gxTpr_Funnom1+" "+AV7FuncionarioALItem.gxTpr_Funnom2)+" "+StringUtil.Trim( AV7FuncionarioALItem.gxTpr_Funape1+" "+AV7FuncionarioALItem.gxTpr_Funape2)) ;
            context.WriteHtmlText( "</td></tr>") ;
            AV11GXV1 = (int)(AV11GXV1+1);
         }
         context.WriteHtmlText( "<tr><td colspan=\"3\">") ;
         // The chart control draws only the children buscahijos put under this position, not the
         // position itself.
         ucOrganizationalchart1.SetProperty("VisualizationData", AV9OrganizationalChartSDTItem.gxTpr_Children);
         ucOrganizationalchart1.Render(context, "organizationalchart", Organizationalchart1_Internalname, "ORGANIZATIONALCHART1Container");
         context.WriteHtmlText( "</td></tr><tr><td colspan=\"3\">") ;
         // The button's client action posts E'CERRAR'., the exact string that DispatchEvents
         // compares.
         GxWebStd.gx_button_ctrl( context, bttBtncerrar_Internalname, "", "Cerrar", "", 5, "Cerrar", "", "", "BtnEnter", 1, 1, "standard", "'',false,'E\\'CERRAR\\'.'", "", "", context.GetButtonType( ), "HLP_OrganigramaAbreNodo.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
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
         // Example: CarId 12 gives "organigramaabrenodo.aspx12". A 6-character checksum of that
         // string is appended, and the whole is encrypted with GXKey into the query string.
         GXEncryptionTmp = "organigramaabrenodo.aspx"+UrlEncode(StringUtil.LTrimStr(AV5CarId,4,0));
         return formatLink("organigramaabrenodo.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override String GetPgmname( )
      {
         return "OrganigramaAbreNodo" ;
      }

      public override String GetPgmdesc( )
      {
         return "Organigrama" ;
      }

      protected void E11AN2( )
      {
         /* 'Cerrar' Routine */
         context.setWebReturnParms(new Object[] {});
         // Returns with no output parameters, and nUserReturn 1 makes webExecute skip rendering.
         context.setWebReturnParmsMetadata(new Object[] {});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
      }

      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         // These internal names are the ids that the rendering calls pass for each control.
         tblTable1_Internalname = "TABLE1";
         lblCardesc_Internalname = "CARDESC";
         bttBtncerrar_Internalname = "BTNCERRAR";
         Organizationalchart1_Internalname = "ORGANIZATIONALCHART1";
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
         sEvt = "";
         sStyleString = "";
         GXKey = "";
         GXEncryptionTmp = "";
         AV6CarDesc = "";
         // Strings, collections and cursor buffers are created here, with the buffers made before
         // pr_default so the provider is given them.
         AV7FuncionarioALItem = new SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_FuncionarioALItem(context);
         AV8FuncionarioAL = new GXBaseCollection<SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_FuncionarioALItem>( context, "FuncionarioALItem", "HumanoV2");
         AV9OrganizationalChartSDTItem = new SdtOrganizationalChartSDT_OrganizationalChartSDTItem(context);
         AV10SDTOrganigramaFuncCargo = new GXBaseCollection<SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem>( context, "SDTOrganigramaFuncCargoItem", "HumanoV2");
         ucOrganizationalchart1 = new GXUserControl();
         Form = new GXWebForm();
         H00AN2_A116CarDesc1 = new string[] {""} ;
         H00AN2_A117CarDesc2 = new string[] {""} ;
         H00AN3_A81FunId = new int[1] ;
         H00AN3_A82FunAL = new short[1] ;
         H00AN3_A85FunNom1 = new string[] {""} ;
         H00AN3_A86FunNom2 = new string[] {""} ;
         H00AN3_A87FunApe1 = new string[] {""} ;
         H00AN3_A88FunApe2 = new string[] {""} ;
         // Each inner array lists one cursor's buffers in the order getResults fills buf: cursor 0
         // takes the two descriptions and cursor 1 the six person columns.
         pr_default = new DataStoreProvider(context, new organigramaabrenodo__default(),
            new Object[][] {
                new Object[] {
               H00AN2_A116CarDesc1, H00AN2_A117CarDesc2
               }
               , new Object[] {
               H00AN3_A81FunId, H00AN3_A82FunAL, H00AN3_A85FunNom1, H00AN3_A86FunNom2, H00AN3_A87FunApe1, H00AN3_A88FunApe2
               }
            }
         );
         initialized = 1;
      }

      /// <summary>
      /// Set to 1 once the CarId parameter has been read from the request.
      /// </summary>
      private short nGotPars ;
      private short GxWebError ;
      private short initialized ;
      private short AV5CarId ;
      /// <summary>
      /// Index used while writing the people rows.
      /// </summary>
      private int AV11GXV1 ;
      private string sEvt ;
      private string sStyleString ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string AV6CarDesc ;
      private string tblTable1_Internalname ;
      private string lblCardesc_Internalname ;
      private string bttBtncerrar_Internalname ;
      private string Organizationalchart1_Internalname ;
      private GXWebForm Form ;
      private GXUserControl ucOrganizationalchart1 ;
      private IDataStoreProvider pr_default ;
      private string[] H00AN2_A116CarDesc1 ;
      private string[] H00AN2_A117CarDesc2 ;
      private int[] H00AN3_A81FunId ;
      private short[] H00AN3_A82FunAL ;
      private string[] H00AN3_A85FunNom1 ;
      private string[] H00AN3_A86FunNom2 ;
      private string[] H00AN3_A87FunApe1 ;
      private string[] H00AN3_A88FunApe2 ;
      private SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_FuncionarioALItem AV7FuncionarioALItem ;
      private GXBaseCollection<SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem_FuncionarioALItem> AV8FuncionarioAL ;
      private SdtOrganizationalChartSDT_OrganizationalChartSDTItem AV9OrganizationalChartSDTItem ;
      private GXBaseCollection<SdtSDTOrganigramaFuncCargo_SDTOrganigramaFuncCargoItem> AV10SDTOrganigramaFuncCargo ;
      private IGxDataStore dsDefault ;
   }

   /// <summary>
   /// The popup's cursors: the position's descriptions and its people (the SQL of buscahijos'
   /// P00AF5 and P00AF6).
   /// </summary>
   public class organigramaabrenodo__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built once and shared by all instances; index 0 is H00AN2 and index 1 is H00AN3.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // H00AN2 has fetch size 1 and H00AN3 has 100. H00AN3 sorts people by first surname and
            // then first given name, which is the order their rows appear on the page.
            def = new CursorDef[] {
                new CursorDef("H00AN2", "SELECT [CarDesc1], [CarDesc2] FROM [Cargos] WITH (NOLOCK) WHERE [CarId] = @AV5CarId ORDER BY [CarId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV5CarId",GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("H00AN3", "SELECT T1.[FunId], T1.[FunAL], T2.[FunNom1], T2.[FunNom2], T2.[FunApe1], T2.[FunApe2] FROM ([CargosFu] T1 WITH (NOLOCK) INNER JOIN [Funciona] T2 WITH (NOLOCK) ON T2.[FunId] = T1.[FunId]) WHERE (T1.[FunCarId] = @AV5CarId) AND ((T1.[FunFecBaja] = convert( DATETIME, '17530101', 112 ))) ORDER BY T2.[FunApe1], T2.[FunNom1] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV5CarId",GXType.Int16,4,0)}, 100, GxCacheFrequency.OFF, false, false)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // No null flags are read, so each buffer index is the column number minus one.
         // Description parts are read as 20 characters and names as 30.
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((string[]) buf[1])[0] = rslt.getString(2, 20);
                  return;
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 30);
                  ((string[]) buf[3])[0] = rslt.getString(4, 30);
                  ((string[]) buf[4])[0] = rslt.getString(5, 30);
                  ((string[]) buf[5])[0] = rslt.getString(6, 30);
                  return;
         }
      }

   }

}
