/*
 * Serves a web page that lists department rows with their country's name, lets the user narrow
 * them by the start of the department name, and hands the chosen row's country, id and name back
 * to its caller. Each request runs webExecute, which initializes once, reads the URL parameters,
 * reads posted values, dispatches a row's select button, then renders unless a selection ended the
 * page. The country travels between posts in the hidden field vPAIID. The row number travels in
 * each control's name suffix, which is how a select post finds its row's values.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The prompt of a country's departments (gx02r1.aspx?pPaiId,pDptId,pDptNom), which busdatpers opens for its
   /// home and birth departments with the country chosen (all the countries' when it is blank): it lists the
   /// rows of Departam with their country's name, ordered by country and name (gx02r1__default's cursor 2),
   /// filtered by the start of the name; a row's button returns its country, id and name to the page that
   /// opened it. In no part: written plainly from its SQL helper and its caller.
   /// </summary>
   public class gx02r1 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs as its own page: it builds its own context and data stores, and IsMain makes cleanup
      /// close the connections at the end.
      /// </summary>
      public gx02r1( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Runs inside a caller's context and shares it; with IsMain false, cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public gx02r1( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref string aP0_pPaiId ,
                           out short aP1_pDptId ,
                           out string aP2_pDptNom )
      {
         // The outputs start at 0 and empty and change only if a select event runs during
         // executePrivate. The country can also come back changed, since a post or a selection
         // overwrites it.
         this.AV8PaiId = aP0_pPaiId;
         this.AV9pDptId = 0;
         this.AV10pDptNom = "";
         executePrivate();
         aP0_pPaiId=this.AV8PaiId;
         aP1_pDptId=this.AV9pDptId;
         aP2_pDptNom=this.AV10pDptNom;
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>The parameters come by position in the URL: pPaiId (the country), pDptId, pDptNom (outputs: their values in the URL are not used).</summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // nGotPars makes the URL parse only once per instance, while the control names are reset
         // on every call. pDptId is parsed with '.' as the decimal separator and cast to short.
         if ( nGotPars == 0 )
         {
            AV8PaiId = GetFirstPar( "pPaiId");
            AV9pDptId = (short)(NumberUtil.Val( GetNextPar( ), "."));
            AV10pDptNom = GetNextPar( );
            nGotPars = 1;
         }
      }

      public override void webExecute( )
      {
         // initialized is set at the end of initialize, so fields, buffers and the data provider
         // are built only on an instance's first request.
         if ( initialized == 0 )
         {
            initialize();
         }
         INITWEB( ) ;
         if ( ExecuteStartEvent( ) == 0 )
         {
            DispatchEvents( ) ;
         }
         // A selection sets nUserReturn to 1, so no HTML is written after a row is chosen; cleanup
         // runs in every case.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            RenderHtmlContent( ) ;
            RenderHtmlCloseForm( ) ;
          }
         cleanup();
      }

      /// <summary>A post reads the filter (the start of the name) and the country kept in the form.</summary>
      public override short ExecuteStartEvent( )
      {
         context.wjLoc = "";
         context.nUserReturn = 0;
         // On a post, the form's values replace those from the URL: the filter comes from its edit
         // box and the country from the hidden field that RenderHtmlOpenForm wrote, so the country
         // survives each refresh.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            AV6comenzando = cgiGet( edtavComenzando_Internalname);
            AV8PaiId = cgiGet( "vPAIID");
         }
         return (short)(GxWebError) ;
      }

      /// <summary>Runs the row's button that the post names in _EventName: E'SELECT'.nnnn.</summary>
      public override void DispatchEvents( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            // StringUtil.Substring counts from 1, so the first 10 characters are compared with the
            // 10-character prefix and the next 4 are the row number; for example, "E'SELECT'.0003"
            // sets sGXsfl_Idx to "0003". Any other event, such as the search button's, dispatches
            // nothing, and the page is drawn again with the new filter.
            if ( StringUtil.StrCmp(StringUtil.Substring( sEvt, 1, 10), "E'SELECT'.") == 0 )
            {
               sGXsfl_Idx = StringUtil.Substring( sEvt, 11, 4);
               /* Execute user event: 'Select' */
               E11132 ();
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
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Form\">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+GetSelfLink( )+"\">") ;
         // _EventName starts empty and carries the pressed button's event name on the next post,
         // which is where DispatchEvents reads it.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "vPAIID", StringUtil.RTrim( AV8PaiId));
      }

      /// <summary>The filter, then the rows, each with its select button and its values (fields COLUMN_nnnn).</summary>
      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div>Departamento ") ;
         GxWebStd.gx_single_line_edit( context, edtavComenzando_Internalname, StringUtil.RTrim( AV6comenzando), StringUtil.RTrim( AV6comenzando), "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_Gx02R1.htm");
         GxWebStd.gx_button_ctrl( context, "BTNREFRESH", "", "Buscar", "", 5, "Buscar", "", "", "BtnEnter", 1, 1, "standard", "'',false,'ERFR.'", "", "", context.GetButtonType( ), "HLP_Gx02R1.htm");
         context.WriteHtmlText( "</div>") ;
         GxWebStd.gx_table_start( context, tblGrid1_Internalname, tblGrid1_Internalname, "", "Grid", 0, "", "", 1, 2, "", "", "", 0);
         context.WriteHtmlText( "<thead><tr><th></th><th>País</th><th>Departamento</th><th>Nombre</th></tr></thead><tbody>") ;
         // The pattern passed to the cursor is the filter with trailing blanks cut and a '%'
         // added: "San   " becomes "San%", and an empty filter becomes "%".
         AV12terminando = AV6comenzando;
         lV12terminando = StringUtil.RTrim( AV12terminando) + "%";
         nGXsfl_Idx = 0;
         // dynParam is handed the filter, the current row fields and the country before the query
         // runs. execute then passes the country twice and the pattern once, in the order cursor 2
         // of gx02r1__default takes them.
         pr_default.dynParam(2, new Object[]{ new Object[]{
                                              AV6comenzando ,
                                              A1116DptNom ,
                                              AV12terminando ,
                                              A1113PaiId ,
                                              AV8PaiId }
         });
         /* Using cursor H00134 */
         pr_default.execute(2, new Object[] {AV8PaiId, AV8PaiId, lV12terminando});
         // Each fetch refills index 0 of the H00134 arrays, which initialize bound to cursor 2,
         // and the loop ends when the status turns 101.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1113PaiId = H00134_A1113PaiId[0];
            A1114PaiNom = H00134_A1114PaiNom[0];
            A1116DptNom = H00134_A1116DptNom[0];
            A1115DptId = H00134_A1115DptId[0];
            // Rows are numbered from 1 and padded to four digits, so the seventh row gets "0007".
            // The suffix keeps each row's control names distinct (for example DPTID_0007) and is
            // the number its select button posts.
            nGXsfl_Idx = (int)(nGXsfl_Idx+1);
            sGXsfl_Idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_Idx), 4, 0), 4, "0");
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_button_ctrl( context, bttBtnselect_Internalname+"_"+sGXsfl_Idx, "", "Seleccionar", "", 5, "Seleccionar", "", "", "BtnSelect", 1, 1, "standard", "'',false,'E\\'SELECT\\'."+sGXsfl_Idx+"'", "", "", context.GetButtonType( ), "HLP_Gx02R1.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtPaiid_Internalname+"_"+sGXsfl_Idx, StringUtil.RTrim( A1113PaiId), StringUtil.RTrim( A1113PaiId), "", "", "", "", "", "", "", 0, "Attribute", "", "ReadonlyAttribute", "", "", 1, 0, 0, "text", "", 2, "chr", 1, "row", 2, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_Gx02R1.htm");
            context.SendWebValue( " "+StringUtil.RTrim( A1114PaiNom)) ;
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtDptid_Internalname+"_"+sGXsfl_Idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1115DptId), 3, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A1115DptId), "ZZ9")), "", "", "", "", "", "", "", 0, "Attribute", "", "ReadonlyAttribute", "", "", 1, 0, 0, "text", "1", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_Gx02R1.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtDptnom_Internalname+"_"+sGXsfl_Idx, StringUtil.RTrim( A1116DptNom), StringUtil.RTrim( A1116DptNom), "", "", "", "", "", "", "", 0, "Attribute", "", "ReadonlyAttribute", "", "", 1, 0, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_Gx02R1.htm");
            context.WriteHtmlText( "</td></tr>") ;
            pr_default.readNext(2);
         }
         pr_default.close(2);
         context.WriteHtmlText( "</tbody></table>") ;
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
         return formatLink("gx02r1.aspx") ;
      }

      public override String GetPgmname( )
      {
         return "Gx02R1" ;
      }

      public override String GetPgmdesc( )
      {
         return "Selección de Departamentos" ;
      }

      /// <summary>The chosen row's country, id and name are the prompt's output, returned to the page that opened it.</summary>
      protected void E11132( )
      {
         /* 'Select' Routine */
         AV8PaiId = cgiGet( edtPaiid_Internalname+"_"+sGXsfl_Idx);
         // The values are read back from the posted controls of the dispatched row, not from the
         // database. The id is parsed with '.' as the decimal separator and cast to short.
         AV9pDptId = (short)(NumberUtil.Val( cgiGet( edtDptid_Internalname+"_"+sGXsfl_Idx), "."));
         AV10pDptNom = cgiGet( edtDptnom_Internalname+"_"+sGXsfl_Idx);
         // The return values go in the same order and under the same names as execute's
         // parameters. nUserReturn set to 1 then stops webExecute from rendering the page.
         context.setWebReturnParms(new Object[] {(string)AV8PaiId,(short)AV9pDptId,(string)AV10pDptNom});
         context.setWebReturnParmsMetadata(new Object[] {"AV8PaiId","AV9pDptId","AV10pDptNom"});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
      }

      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         // Row controls get "_" plus the four-digit row number after these names, and E11132 reads
         // the posted fields under the same combined names.
         tblGrid1_Internalname = "GRID1";
         bttBtnselect_Internalname = "BTNSELECT";
         edtPaiid_Internalname = "PAIID";
         edtDptid_Internalname = "DPTID";
         edtDptnom_Internalname = "DPTNOM";
         edtavComenzando_Internalname = "vCOMENZANDO";
         Form.Caption = "Selección de Departamentos";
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
         sGXsfl_Idx = "";
         Form = new GXWebForm();
         AV6comenzando = "";
         AV12terminando = "";
         lV12terminando = "";
         AV8PaiId = "";
         AV10pDptNom = "";
         A1113PaiId = "";
         A1114PaiNom = "";
         A1116DptNom = "";
         // These are one-element buffers: the provider writes each fetched row's columns into
         // index 0, so RenderHtmlContent reads [0] after every fetch.
         H00134_A1113PaiId = new string[] {""} ;
         H00134_A1114PaiNom = new string[] {""} ;
         H00134_A1116DptNom = new string[] {""} ;
         H00134_A1115DptId = new short[1] ;
         // Of the six cursor slots, only index 2 gets buffers, matching the execute(2) and
         // readNext(2) calls in RenderHtmlContent. The buffer order PaiId, PaiNom, DptNom, DptId
         // is the order in which the fetched columns are filled in.
         pr_default = new DataStoreProvider(context, new gx02r1__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               H00134_A1113PaiId, H00134_A1114PaiNom, H00134_A1116DptNom, H00134_A1115DptId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         initialized = 1;
      }

      private short nGotPars ;
      private short GxWebError ;
      private short initialized ;
      private short AV9pDptId ;
      private short A1115DptId ;
      /// <summary>
      /// nGXsfl_Idx counts rendered rows. sGXsfl_Idx holds the padded row number while rendering
      /// and the posted row number when a select event runs.
      /// </summary>
      private int nGXsfl_Idx ;
      private string AV6comenzando ;
      private string AV12terminando ;
      private string lV12terminando ;
      private string AV8PaiId ;
      private string AV10pDptNom ;
      private string A1113PaiId ;
      private string A1114PaiNom ;
      private string A1116DptNom ;
      private string sEvt ;
      private string sGXsfl_Idx ;
      private string tblGrid1_Internalname ;
      private string bttBtnselect_Internalname ;
      private string edtPaiid_Internalname ;
      private string edtDptid_Internalname ;
      private string edtDptnom_Internalname ;
      private string edtavComenzando_Internalname ;
      private string[] H00134_A1113PaiId ;
      private string[] H00134_A1114PaiNom ;
      private string[] H00134_A1116DptNom ;
      private short[] H00134_A1115DptId ;
      private GXWebForm Form ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

}
