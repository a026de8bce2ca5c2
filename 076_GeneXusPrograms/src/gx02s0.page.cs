/*
 * Serves a prompt page for localities and hands the chosen locality's id and name back to the
 * caller. webExecute runs the steps in a fixed order. It calls initialize once, then INITWEB reads
 * the URL parameters. ExecuteStartEvent turns the posted country and department names into ids
 * with cursors 2 and 3, and DispatchEvents runs the select event. Unless that event asked to
 * return, the page renders and RenderHtmlContent queries the rows with cursor 4. The filter values
 * are held in instance fields, so the name-to-id lookups must finish before the query binds them.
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
   /// The prompt of the localities (gx02s0.aspx?pLclId,pLclNom, outputs), which busdatpers opens for its
   /// home and birth localities: it lists the rows of Localida with their country and department, ordered
   /// by country, department and name (gx02s0__default's cursor 4), filtered by the start of the name and
   /// by a country and a department given by name (cursors 2 and 3); a row's button returns its id and name
   /// to the page that opened it. In no part: written plainly from its SQL helper and its caller.
   /// </summary>
   public class gx02s0 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the request's entry point: it builds its own context and loads the
      /// data stores, and IsMain = true lets cleanup close the connections when the request ends.
      /// </summary>
      public gx02s0( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used when another program runs the page inside its own context; IsMain = false keeps
      /// cleanup from closing connections that belong to that caller.
      /// </summary>
      public gx02s0( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs the page inside the caller's context and copies out the id and name. Both stay 0 and
      /// empty unless E111F2 set them during this run.
      /// </summary>
      public void execute( out int aP0_pLclId ,
                           out string aP1_pLclNom )
      {
         this.AV13pLclId = 0;
         this.AV14pLclNom = "";
         executePrivate();
         aP0_pLclId=this.AV13pLclId;
         aP1_pLclNom=this.AV14pLclNom;
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>The parameters come by position in the URL: pLclId, pLclNom (outputs: their values in the URL are not used).</summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // nGotPars makes the URL parameters be read only once per instance, even if INITWEB runs
         // again. Val with "." parses the id using a dot as the decimal separator.
         if ( nGotPars == 0 )
         {
            AV13pLclId = (int)(NumberUtil.Val( GetFirstPar( "pLclId"), "."));
            AV14pLclNom = GetNextPar( );
            nGotPars = 1;
         }
      }

      public override void webExecute( )
      {
         // initialize creates the buffers and the data store provider that every later step uses,
         // and it runs only once per instance.
         if ( initialized == 0 )
         {
            initialize();
         }
         INITWEB( ) ;
         // GxWebError is a private field that this class never assigns, so it stays 0 and the
         // events are always dispatched.
         if ( ExecuteStartEvent( ) == 0 )
         {
            DispatchEvents( ) ;
         }
         // E111F2 sets nUserReturn to 1, so after a selection no HTML is written and only the
         // return values go back to the caller.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            RenderHtmlContent( ) ;
            RenderHtmlCloseForm( ) ;
         }
         cleanup();
      }

      /// <summary>A post reads the filters: the start of the name, the country's and the department's names (their ids looked up).</summary>
      public override short ExecuteStartEvent( )
      {
         // Clears any redirect target and return flag before this request's events can set them.
         context.wjLoc = "";
         context.nUserReturn = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            AV6comenzando = cgiGet( edtavComenzando_Internalname);
            AV15PaiNom = cgiGet( edtavPainom_Internalname);
            AV16DptNom = cgiGet( edtavDptnom_Internalname);
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15PaiNom)) )
            {
               // The marker is set before the lookup, so a country name with no match leaves a
               // non-empty id. conditional_H001F6 then keeps the country condition with an id the
               // lookup did not return, instead of dropping the condition and listing every
               // country.
               AV10PaiId = "-";
               /* Using cursor H001F4 */
               pr_default.execute(2, new Object[] {AV15PaiNom});
               // Status 101 means the cursor returned no row; otherwise the first matching row's
               // id is taken.
               if ( pr_default.getStatus(2) != 101 )
               {
                  AV10PaiId = H001F4_A1113PaiId[0];
               }
               pr_default.close(2);
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16DptNom)) )
            {
               // -1 is non-zero, so a department name with no match still adds the department
               // condition, as with the country above. The lookup matches on the name alone and
               // takes the first row returned.
               AV12DptId = -1;
               /* Using cursor H001F5 */
               pr_default.execute(3, new Object[] {AV16DptNom});
               if ( pr_default.getStatus(3) != 101 )
               {
                  AV12DptId = H001F5_A1115DptId[0];
               }
               pr_default.close(3);
            }
         }
         return (short)(GxWebError) ;
      }

      /// <summary>Runs the row's button that the post names in _EventName: E'SELECT'.nnnn.</summary>
      public override void DispatchEvents( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            // The event name is "E'SELECT'." followed by a four-digit row index, for example
            // "E'SELECT'.0007". The 1-based Substring compares its first ten characters, then
            // takes characters 11 to 14, here "0007". E111F2 uses that index to find the row's
            // posted fields.
            if ( StringUtil.StrCmp(StringUtil.Substring( sEvt, 1, 10), "E'SELECT'.") == 0 )
            {
               sGXsfl_Idx = StringUtil.Substring( sEvt, 11, 4);
               /* Execute user event: 'Select' */
               E111F2 ();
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
         // The form posts back to this page, so the filters and the select event come back to
         // ExecuteStartEvent and DispatchEvents.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+GetSelfLink( )+"\">") ;
         // The select buttons' event strings carry the value that DispatchEvents reads back from
         // this hidden field on the post.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      /// <summary>The filters, then the rows, each with its select button and its values (fields COLUMN_nnnn).</summary>
      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div>Localidad ") ;
         GxWebStd.gx_single_line_edit( context, edtavComenzando_Internalname, StringUtil.RTrim( AV6comenzando), StringUtil.RTrim( AV6comenzando), "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_Gx02S0.htm");
         context.WriteHtmlText( " País ") ;
         GxWebStd.gx_single_line_edit( context, edtavPainom_Internalname, StringUtil.RTrim( AV15PaiNom), StringUtil.RTrim( AV15PaiNom), "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 50, "chr", 1, "row", 50, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_Gx02S0.htm");
         context.WriteHtmlText( " Departamento ") ;
         GxWebStd.gx_single_line_edit( context, edtavDptnom_Internalname, StringUtil.RTrim( AV16DptNom), StringUtil.RTrim( AV16DptNom), "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_Gx02S0.htm");
         GxWebStd.gx_button_ctrl( context, "BTNREFRESH", "", "Buscar", "", 5, "Buscar", "", "", "BtnEnter", 1, 1, "standard", "'',false,'ERFR.'", "", "", context.GetButtonType( ), "HLP_Gx02S0.htm");
         context.WriteHtmlText( "</div>") ;
         GxWebStd.gx_table_start( context, tblGrid1_Internalname, tblGrid1_Internalname, "", "Grid", 0, "", "", 1, 2, "", "", "", 0);
         context.WriteHtmlText( "<thead><tr><th></th><th>Localidad</th><th>Nombre</th><th>Departamento</th><th>País</th></tr></thead><tbody>") ;
         // Example: "mon  " becomes "MON%", which the query compares to UPPER(LclNom) with like,
         // giving a case-insensitive prefix match. An empty filter gives "%", but
         // conditional_H001F6 then leaves that condition out.
         lV8terminando = StringUtil.Upper( StringUtil.RTrim( AV6comenzando)) + "%";
         nGXsfl_Idx = 0;
         // The values reach conditional_H001F6 by position, which casts them as string, string,
         // short, string, string, string, short; only the first three decide which conditions are
         // added. On a first GET, AV10PaiId is "" and AV12DptId is 0, so no country or department
         // condition is applied.
         pr_default.dynParam(4, new Object[]{ new Object[]{
                                              AV6comenzando ,
                                              AV10PaiId ,
                                              AV12DptId ,
                                              A1118LclNom ,
                                              AV8terminando ,
                                              A1113PaiId ,
                                              A1115DptId }
         });
         /* Using cursor H001F6: all the rows (the upper bound below the lower one) */
         pr_default.execute(4, new Object[] {lV8terminando, AV10PaiId, AV12DptId, 1, 0, 1, 0});
         while ( (pr_default.getStatus(4) != 101) )
         {
            // Each readNext refills element 0 of the H001F6 buffers, so the values are copied into
            // fields before the next row overwrites them.
            A1115DptId = H001F6_A1115DptId[0];
            A1113PaiId = H001F6_A1113PaiId[0];
            A1114PaiNom = H001F6_A1114PaiNom[0];
            A1116DptNom = H001F6_A1116DptNom[0];
            A1118LclNom = H001F6_A1118LclNom[0];
            A1117LclId = H001F6_A1117LclId[0];
            nGXsfl_Idx = (int)(nGXsfl_Idx+1);
            // Row 7 gives "0007". The same suffix names the button's event and the LCLID_0007 and
            // LCLNOM_0007 fields, which is how E111F2 finds the chosen row.
            sGXsfl_Idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_Idx), 4, 0), 4, "0");
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_button_ctrl( context, bttBtnselect_Internalname+"_"+sGXsfl_Idx, "", "Seleccionar", "", 5, "Seleccionar", "", "", "BtnSelect", 1, 1, "standard", "'',false,'E\\'SELECT\\'."+sGXsfl_Idx+"'", "", "", context.GetButtonType( ), "HLP_Gx02S0.htm");
            context.WriteHtmlText( "</td><td>") ;
            // The id is written as an edit field so that it posts back with the form. NToC gives
            // the posted value and the ZZZZZ9 picture gives the displayed text.
            GxWebStd.gx_single_line_edit( context, edtLclid_Internalname+"_"+sGXsfl_Idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1117LclId), 6, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A1117LclId), "ZZZZZ9")), "", "", "", "", "", "", "", 0, "Attribute", "", "ReadonlyAttribute", "", "", 1, 0, 0, "text", "1", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_Gx02S0.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtLclnom_Internalname+"_"+sGXsfl_Idx, StringUtil.RTrim( A1118LclNom), StringUtil.RTrim( A1118LclNom), "", "", "", "", "", "", "", 0, "Attribute", "", "ReadonlyAttribute", "", "", 1, 0, 0, "text", "", 50, "chr", 1, "row", 50, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_Gx02S0.htm");
            context.WriteHtmlText( "</td><td>") ;
            // Department and country are written as plain text and do not post back, so a
            // selection can return only the id and name.
            context.SendWebValue( StringUtil.RTrim( A1116DptNom)) ;
            context.WriteHtmlText( "</td><td>") ;
            context.SendWebValue( StringUtil.RTrim( A1114PaiNom)) ;
            context.WriteHtmlText( "</td></tr>") ;
            pr_default.readNext(4);
         }
         // Closing cursor 4 releases it so that the next request can execute it again.
         pr_default.close(4);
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
         return formatLink("gx02s0.aspx") ;
      }

      public override String GetPgmname( )
      {
         return "Gx02S0" ;
      }

      public override String GetPgmdesc( )
      {
         return "Selección de Localidades" ;
      }

      /// <summary>The chosen row's id and name are the prompt's output, returned to the page that opened it.</summary>
      protected void E111F2( )
      {
         /* 'Select' Routine */
         AV13pLclId = (int)(NumberUtil.Val( cgiGet( edtLclid_Internalname+"_"+sGXsfl_Idx), "."));
         // The values come from the fields the previous render wrote for that row, not from a new
         // query, so they are what the user saw.
         AV14pLclNom = cgiGet( edtLclnom_Internalname+"_"+sGXsfl_Idx);
         // The metadata names the variables in the same order as the values.
         context.setWebReturnParms(new Object[] {(int)AV13pLclId,(string)AV14pLclNom});
         context.setWebReturnParmsMetadata(new Object[] {"AV13pLclId","AV14pLclNom"});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
      }

      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         // These names are the base of the HTML control ids. ExecuteStartEvent and E111F2 read the
         // posted fields under the same names, so a change here affects both the rendering and the
         // reading.
         tblGrid1_Internalname = "GRID1";
         bttBtnselect_Internalname = "BTNSELECT";
         edtLclid_Internalname = "LCLID";
         edtLclnom_Internalname = "LCLNOM";
         edtavComenzando_Internalname = "vCOMENZANDO";
         edtavPainom_Internalname = "vPAINOM";
         edtavDptnom_Internalname = "vDPTNOM";
         Form.Caption = "Selección de Localidades";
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
         AV8terminando = "";
         lV8terminando = "";
         AV10PaiId = "";
         AV14pLclNom = "";
         AV15PaiNom = "";
         AV16DptNom = "";
         A1113PaiId = "";
         A1114PaiNom = "";
         A1116DptNom = "";
         A1118LclNom = "";
         // Each buffer has one element because a cursor copies only its current row into element
         // 0.
         H001F4_A1114PaiNom = new string[] {""} ;
         H001F4_A1113PaiId = new string[] {""} ;
         H001F5_A1116DptNom = new string[] {""} ;
         H001F5_A1113PaiId = new string[] {""} ;
         H001F5_A1115DptId = new short[1] ;
         H001F6_A1115DptId = new short[1] ;
         H001F6_A1113PaiId = new string[] {""} ;
         H001F6_A1114PaiNom = new string[] {""} ;
         H001F6_A1116DptNom = new string[] {""} ;
         H001F6_A1118LclNom = new string[] {""} ;
         H001F6_A1117LclId = new int[1] ;
         // Each inner array is one cursor's buffer list, by cursor index. Indexes 2, 3 and 4 get
         // their buffers in the column order that gx02s0__default.getResults writes them. The
         // other indexes are empty because this page never executes those cursors.
         pr_default = new DataStoreProvider(context, new gx02s0__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               H001F4_A1114PaiNom, H001F4_A1113PaiId
               }
               , new Object[] {
               H001F5_A1116DptNom, H001F5_A1113PaiId, H001F5_A1115DptId
               }
               , new Object[] {
               H001F6_A1115DptId, H001F6_A1113PaiId, H001F6_A1114PaiNom, H001F6_A1116DptNom, H001F6_A1118LclNom, H001F6_A1117LclId
               }
               , new Object[] {
               }
               , new Object[] {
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
      /// <summary>
      /// 0 means no department filter; -1 marks a department name that matched no row.
      /// </summary>
      private short AV12DptId ;
      private short A1115DptId ;
      /// <summary>
      /// Count of rows written so far, used to build each row's four-digit suffix.
      /// </summary>
      private int nGXsfl_Idx ;
      private int AV13pLclId ;
      private int A1117LclId ;
      private string AV6comenzando ;
      private string AV8terminando ;
      private string lV8terminando ;
      /// <summary>
      /// Empty means no country filter; "-" marks a country name that matched no row.
      /// </summary>
      private string AV10PaiId ;
      private string AV14pLclNom ;
      private string AV15PaiNom ;
      private string AV16DptNom ;
      private string A1113PaiId ;
      private string A1114PaiNom ;
      private string A1116DptNom ;
      private string A1118LclNom ;
      private string sEvt ;
      private string sGXsfl_Idx ;
      private string tblGrid1_Internalname ;
      private string bttBtnselect_Internalname ;
      private string edtLclid_Internalname ;
      private string edtLclnom_Internalname ;
      private string edtavComenzando_Internalname ;
      private string edtavPainom_Internalname ;
      private string edtavDptnom_Internalname ;
      private string[] H001F4_A1114PaiNom ;
      private string[] H001F4_A1113PaiId ;
      private string[] H001F5_A1116DptNom ;
      private string[] H001F5_A1113PaiId ;
      private short[] H001F5_A1115DptId ;
      private short[] H001F6_A1115DptId ;
      private string[] H001F6_A1113PaiId ;
      private string[] H001F6_A1114PaiNom ;
      private string[] H001F6_A1116DptNom ;
      private string[] H001F6_A1118LclNom ;
      private int[] H001F6_A1117LclId ;
      private GXWebForm Form ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

}
