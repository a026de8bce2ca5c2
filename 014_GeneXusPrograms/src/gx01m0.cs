/*
 * Serves a selection page that lists every row of LugarTra in TraId order and, when one row's
 * button is posted, hands that row's TraId and TraDesc back to the calling page instead of drawing
 * the list again. Each request runs webExecute: initialize builds the data buffers once, INITWEB
 * reads the URL parameters once, ExecuteStartEvent clears the return flag, DispatchEvents runs
 * E111M2 only for a POST whose event name starts with E'SELECT'., and the page is rendered only
 * when no return was set. Rendering and selection share the four-digit row suffix in sGXsfl_Idx,
 * which ties each button to the field names E111M2 reads back. gx01m0__default holds the one query
 * and copies each fetched row into the one-element arrays that RenderHtmlContent reads.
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
   /// The prompt of the places of work (gx01m0.aspx, output pTraId, pTraDesc): it lists the rows of LugarTra and
   /// returns the one chosen to the page that opened it (setWebReturnParms, nUserReturn = 1). Each
   /// row's button posts E'SELECT'. followed by the row's number, whose fields hold its values.
   /// </summary>
   public class gx01m0 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone constructor: it builds its own context and data stores, so IsMain is true and
      /// cleanup closes the connections at the end of the request.
      /// </summary>
      public gx01m0( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used when another program runs this one inside its own context; IsMain stays false, so
      /// cleanup leaves the caller's connections open.
      /// </summary>
      public gx01m0( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Clears both outputs, runs the whole web request, then copies out whatever AV7pTraId and
      /// AV8pTraDesc hold afterwards: the chosen row's values when E111M2 ran, otherwise the values
      /// INITWEB parsed from the URL.
      /// </summary>
      public void execute( out short aP0_pTraId ,
                           out string aP1_pTraDesc )
      {
         this.AV7pTraId = 0;
         this.AV8pTraDesc = "";
         executePrivate();
         aP0_pTraId=this.AV7pTraId;
         aP1_pTraDesc=this.AV8pTraDesc;
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>The parameters come by position in the URL: pTraId, pTraDesc (outputs: their values in the URL are not used).</summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // nGotPars makes the parsing happen only once per instance, so a later call keeps the
         // values already read or set.
         if ( nGotPars == 0 )
         {
            // The first parameter is parsed as a number with '.' as the decimal separator and cast
            // to short; the second is taken next in URL order.
            AV7pTraId = (short)(NumberUtil.Val( GetFirstPar( "pTraId"), "."));
            AV8pTraDesc = GetNextPar( );
            nGotPars = 1;
         }
      }

      public override void webExecute( )
      {
         // initialize runs only on the first request of this instance because it sets initialized
         // to 1, and it must come before INITWEB, whose initialize_properties writes Form.Caption
         // on the Form that initialize creates.
         if ( initialized == 0 )
         {
            initialize();
         }
         INITWEB( ) ;
         // Events run only when ExecuteStartEvent reports no web error, that is GxWebError is
         // zero.
         if ( ExecuteStartEvent( ) == 0 )
         {
            DispatchEvents( ) ;
         }
         // After a selection E111M2 sets nUserReturn to 1, so no HTML is written and the values go
         // back to the opener; a redirect also skips rendering. Otherwise the four render steps
         // run in this order to produce one page.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            RenderHtmlContent( ) ;
            RenderHtmlCloseForm( ) ;
         }
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // Resets the redirect location and the return flag at the start of each request, so the
         // rendering test in webExecute depends only on what this request's events set.
         context.wjLoc = "";
         context.nUserReturn = 0;
         return (short)(GxWebError) ;
      }

      /// <summary>Runs the row's button that the post names in _EventName: E'SELECT'.nnnn.</summary>
      public override void DispatchEvents( )
      {
         // Only posts carry events; a GET just shows the list.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            // Substring counts from 1 here: characters 1 to 10 must equal the 10-character prefix
            // E'SELECT'. and characters 11 to 14 are the row suffix. Example: _EventName
            // E'SELECT'.0003 gives sGXsfl_Idx 0003, so E111M2 reads TRAID_0003 and TRADESC_0003.
            // Any other event name is ignored.
            if ( StringUtil.StrCmp(StringUtil.Substring( sEvt, 1, 10), "E'SELECT'.") == 0 )
            {
               sGXsfl_Idx = StringUtil.Substring( sEvt, 11, 4);
               /* Execute user event: 'Select' */
               E111M2 ();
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
         // The form posts back to this same page, and the hidden _EventName field carries the
         // event name that DispatchEvents reads on the next request.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+GetSelfLink( )+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      /// <summary>The rows, each with its select button and its values (fields COLUMN_nnnn).</summary>
      public override void RenderHtmlContent( )
      {
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblGrid1_Internalname, tblGrid1_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<thead><tr><th></th><th>Lugar</th><th>Descripción</th></tr></thead><tbody>") ;
         // The row counter restarts at zero on every render, so suffixes run 0001, 0002 and so on
         // in TraId order.
         nGXsfl_Idx = 0;
         /* Using cursor H001M2 */
         pr_default.execute(0);
         // Status 101 from the cursor ends the loop; each readNext refills element 0 of the
         // buffers, which is copied into A129TraId and A130TraDesc before the row is written.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A129TraId = H001M2_A129TraId[0];
            A130TraDesc = H001M2_A130TraDesc[0];
            nGXsfl_Idx = (int)(nGXsfl_Idx+1);
            // Row number padded to four digits with leading zeros: row 7 gives 0007, row 12 gives
            // 0012. The same suffix names the button and both fields of the row, which is how
            // E111M2 finds the values of the chosen row.
            sGXsfl_Idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_Idx), 4, 0), 4, "0");
            context.WriteHtmlText( "<tr><td>") ;
            // The button's client event is E'SELECT'. plus this row's suffix, the exact form that
            // DispatchEvents tests for.
            GxWebStd.gx_button_ctrl( context, bttBtnselect_Internalname+"_"+sGXsfl_Idx, "", "Seleccionar", "", 5, "Seleccionar", "", "", "BtnSelect", 1, 1, "standard", "'',false,'E\\'SELECT\\'."+sGXsfl_Idx+"'", "", "", context.GetButtonType( ), "HLP_Gx01M0.htm");
            context.WriteHtmlText( "</td><td>") ;
            // TraId shown read-only with up to three digits (picture ZZ9); this field's posted
            // value is what E111M2 parses back.
            GxWebStd.gx_single_line_edit( context, edtTraid_Internalname+"_"+sGXsfl_Idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(A129TraId), 3, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A129TraId), "ZZ9")), "", "", "", "", "", "", "", 0, "Attribute", "", "ReadonlyAttribute", "", "", 1, 0, 0, "text", "1", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_Gx01M0.htm");
            context.WriteHtmlText( "</td><td>") ;
            // Description right-trimmed in a read-only field of 50 characters, the same length
            // getResults reads from the column.
            GxWebStd.gx_single_line_edit( context, edtTradesc_Internalname+"_"+sGXsfl_Idx, StringUtil.RTrim( A130TraDesc), StringUtil.RTrim( A130TraDesc), "", "", "", "", "", "", "", 0, "Attribute", "", "ReadonlyAttribute", "", "", 1, 0, 0, "text", "", 50, "chr", 1, "row", 50, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_Gx01M0.htm");
            context.WriteHtmlText( "</td></tr>") ;
            pr_default.readNext(0);
         }
         // Closing cursor 0 after the loop lets the next render execute it again from the first
         // row.
         pr_default.close(0);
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
         return formatLink("gx01m0.aspx") ;
      }

      public override String GetPgmname( )
      {
         return "Gx01M0" ;
      }

      public override String GetPgmdesc( )
      {
         return "Selección de Lugares de trabajo" ;
      }

      /// <summary>The chosen row's values are the prompt's output, returned to the page that opened it.</summary>
      protected void E111M2( )
      {
         /* 'Select' Routine */
         AV7pTraId = (short)(NumberUtil.Val( cgiGet( edtTraid_Internalname+"_"+sGXsfl_Idx), "."));
         // The description is read from the field posted under the chosen row's suffix, as the id
         // is on the line above.
         AV8pTraDesc = cgiGet( edtTradesc_Internalname+"_"+sGXsfl_Idx);
         // Values and their names are passed in the same order, pTraId then pTraDesc, matching the
         // output order of execute.
         context.setWebReturnParms(new Object[] {(short)AV7pTraId,(string)AV8pTraDesc});
         context.setWebReturnParmsMetadata(new Object[] {"AV7pTraId","AV8pTraDesc"});
         context.wjLocDisableFrm = 1;
         // nUserReturn 1 makes webExecute skip rendering, so the request ends by returning to the
         // caller.
         context.nUserReturn = 1;
      }

      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         // These internal names are the prefixes of the HTML ids; RenderHtmlContent and E111M2
         // both append _nnnn to them, so a change here changes both sides together.
         tblGrid1_Internalname = "GRID1";
         bttBtnselect_Internalname = "BTNSELECT";
         edtTraid_Internalname = "TRAID";
         edtTradesc_Internalname = "TRADESC";
         Form.Caption = "Selección de Lugares de trabajo";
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
         sGXsfl_Idx = "";
         Form = new GXWebForm();
         // One-element buffers: getResults writes each fetched row into index 0, replacing the row
         // before it.
         H001M2_A129TraId = new short[1] ;
         A130TraDesc = "";
         H001M2_A130TraDesc = new string[] {""} ;
         AV8pTraDesc = "";
         // Inner array order, id then description, is the buf order getResults uses for cursor 0:
         // buf[0] short, buf[1] string.
         pr_default = new DataStoreProvider(context, new gx01m0__default(),
            new Object[][] {
                new Object[] {
               H001M2_A129TraId, H001M2_A130TraDesc
               }
            }
         );
         initialized = 1;
      }

      /// <summary>
      /// 0 until INITWEB has read the URL parameters, then 1.
      /// </summary>
      private short nGotPars ;
      private short GxWebError ;
      /// <summary>
      /// Set to 1 by initialize, so webExecute builds the buffers only once.
      /// </summary>
      private short initialized ;
      private int nGXsfl_Idx ;
      private short AV7pTraId ;
      private string AV8pTraDesc ;
      private short A129TraId ;
      private short[] H001M2_A129TraId ;
      private string edtTraid_Internalname ;
      private string A130TraDesc ;
      private string[] H001M2_A130TraDesc ;
      private string edtTradesc_Internalname ;
      private string sEvt ;
      private string sStyleString ;
      /// <summary>
      /// Four-digit row suffix: set for each row while rendering, and from the posted event name
      /// while dispatching.
      /// </summary>
      private string sGXsfl_Idx ;
      private string tblGrid1_Internalname ;
      private string bttBtnselect_Internalname ;
      private GXWebForm Form ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class gx01m0__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor 0 is the only cursor here and iterates all rows of the query.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so it is built on the first call to getCursors and then shared by every instance in
    /// the process.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH001M2;
          prmH001M2 = new Object[] {
          };
          // No parameters; rows come ordered by TraId, which fixes the display order and so the
          // row numbers.
          def= new CursorDef[] {
              new CursorDef("H001M2", "SELECT [TraId], [TraDesc] FROM [LugarTra] WITH (NOLOCK) ORDER BY [TraId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001M2,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 1 goes into buf[0] as short and column 2 into buf[1], read up to 50
             // characters.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 50) ;
                return;
       }
    }

 }

}
