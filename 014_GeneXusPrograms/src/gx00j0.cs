/*
 * Serves a selection page that lists every row of Cargos in CarId order and hands the chosen CarId
 * back to its caller. Each request runs through webExecute: a one-time initialize builds the form
 * and the cursor provider, INITWEB reads pCarId from the URL, DispatchEvents handles a posted
 * select, and the page is written only when no selection was made. Rendering numbers the rows
 * 0001, 0002 and so on and gives each button and field that suffix, and the select event reads the
 * CarId field back by the same suffix. The helper class defines the single query and copies each
 * fetched row into one-element arrays that the page reads after every fetch.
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
   /// The prompt of the positions (gx00j0.aspx, output pCarId): it lists the rows of Cargos and
   /// returns the one chosen to the page that opened it (setWebReturnParms, nUserReturn = 1). Each
   /// row's button posts E'SELECT'. followed by the row's number, whose fields hold its values.
   /// </summary>
   public class gx00j0 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Top-level use: this instance loads its own data stores and sets IsMain to true, so cleanup
      /// closes the connections at the end of the request.
      /// </summary>
      public gx00j0( )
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
      /// Used when another program shares its context; IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public gx00j0( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( out short aP0_pCarId )
      {
         // Starts at 0, so the output stays 0 unless a posted select sets it during webExecute.
         this.AV7pCarId = 0;
         executePrivate();
         aP0_pCarId=this.AV7pCarId;
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>The parameters come by position in the URL: pCarId (outputs: their values in the URL are not used).</summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // nGotPars limits the URL read to once per instance, even if webExecute runs again.
         if ( nGotPars == 0 )
         {
            AV7pCarId = (short)(NumberUtil.Val( GetFirstPar( "pCarId"), "."));
            nGotPars = 1;
         }
      }

      public override void webExecute( )
      {
         // initialize must run before INITWEB, because initialize_properties sets Form.Caption on
         // the Form that initialize creates.
         if ( initialized == 0 )
         {
            initialize();
         }
         INITWEB( ) ;
         // Events run only when ExecuteStartEvent reports no error, that is, when GxWebError is 0.
         if ( ExecuteStartEvent( ) == 0 )
         {
            DispatchEvents( ) ;
         }
         // After a select, E11J02 sets nUserReturn to 1, so no HTML is written and the return
         // parameters go back to the caller instead.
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
         // Clearing these values means the page is rendered unless this request's own event sets
         // nUserReturn again.
         context.wjLoc = "";
         context.nUserReturn = 0;
         return (short)(GxWebError) ;
      }

      /// <summary>Runs the row's button that the post names in _EventName: E'SELECT'.nnnn.</summary>
      public override void DispatchEvents( )
      {
         // A GET only renders the list; only a post can carry a selection.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            // Substring is 1-based: characters 1 to 10 must match the prefix, and characters 11 to
            // 14 are the padded row number. For example, "E'SELECT'.0003" gives "0003". Any other
            // event name does nothing.
            if ( StringUtil.StrCmp(StringUtil.Substring( sEvt, 1, 10), "E'SELECT'.") == 0 )
            {
               sGXsfl_Idx = StringUtil.Substring( sEvt, 11, 4);
               /* Execute user event: 'Select' */
               E11J02 ();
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
         // This posted hidden field is the one DispatchEvents reads as _EventName.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      /// <summary>The rows, each with its select button and its values (fields COLUMN_nnnn).</summary>
      public override void RenderHtmlContent( )
      {
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblGrid1_Internalname, tblGrid1_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<thead><tr><th></th><th>Cargo</th><th>Descripción</th></tr></thead><tbody>") ;
         // The counter restarts here, so each render numbers its rows from 1.
         nGXsfl_Idx = 0;
         /* Using cursor H00J02 */
         pr_default.execute(0);
         // Status 101 marks the end of the cursor. Each readNext refills the H00J02 buffers with
         // the next row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The values are copied out of the one-element buffers before the next read overwrites
            // them.
            A95CarId = H00J02_A95CarId[0];
            A116CarDesc1 = H00J02_A116CarDesc1[0];
            nGXsfl_Idx = (int)(nGXsfl_Idx+1);
            // The row number is left-padded to four digits: row 3 becomes "3" and then "0003".
            // This gives button BTNSELECT_0003, field CARID_0003 and event E'SELECT'.0003, which
            // is how E11J02 finds this row's value.
            sGXsfl_Idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_Idx), 4, 0), 4, "0");
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_button_ctrl( context, bttBtnselect_Internalname+"_"+sGXsfl_Idx, "", "Seleccionar", "", 5, "Seleccionar", "", "", "BtnSelect", 1, 1, "standard", "'',false,'E\\'SELECT\\'."+sGXsfl_Idx+"'", "", "", context.GetButtonType( ), "HLP_Gx00J0.htm");
            context.WriteHtmlText( "</td><td>") ;
            // The field's value is CarId as plain digits, displayed with picture ZZZ9 and
            // read-only.
            GxWebStd.gx_single_line_edit( context, edtCarid_Internalname+"_"+sGXsfl_Idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(A95CarId), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A95CarId), "ZZZ9")), "", "", "", "", "", "", "", 0, "Attribute", "", "ReadonlyAttribute", "", "", 1, 0, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_Gx00J0.htm");
            context.WriteHtmlText( "</td><td>") ;
            // The description is trimmed on the right. The field length of 60 matches the 60
            // characters fetched in getResults.
            GxWebStd.gx_single_line_edit( context, edtCardesc1_Internalname+"_"+sGXsfl_Idx, StringUtil.RTrim( A116CarDesc1), StringUtil.RTrim( A116CarDesc1), "", "", "", "", "", "", "", 0, "Attribute", "", "ReadonlyAttribute", "", "", 1, 0, 0, "text", "", 60, "chr", 1, "row", 60, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_Gx00J0.htm");
            context.WriteHtmlText( "</td></tr>") ;
            pr_default.readNext(0);
         }
         // The cursor is closed once the loop reaches the end, before the table and form are
         // closed.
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
         return formatLink("gx00j0.aspx") ;
      }

      public override String GetPgmname( )
      {
         return "Gx00J0" ;
      }

      public override String GetPgmdesc( )
      {
         return "Selección de Cargos" ;
      }

      /// <summary>The chosen row's values are the prompt's output, returned to the page that opened it.</summary>
      protected void E11J02( )
      {
         /* 'Select' Routine */
         AV7pCarId = (short)(NumberUtil.Val( cgiGet( edtCarid_Internalname+"_"+sGXsfl_Idx), "."));
         // AV7pCarId already holds the posted CARID_nnnn value of the row named by sGXsfl_Idx,
         // parsed with "." as the decimal point. It is returned as the only return parameter, with
         // its name given as metadata in the same position.
         context.setWebReturnParms(new Object[] {(short)AV7pCarId});
         context.setWebReturnParmsMetadata(new Object[] {"AV7pCarId"});
         context.wjLocDisableFrm = 1;
         // A value of 1 makes webExecute skip rendering for this request.
         context.nUserReturn = 1;
      }

      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         tblGrid1_Internalname = "GRID1";
         bttBtnselect_Internalname = "BTNSELECT";
         edtCarid_Internalname = "CARID";
         edtCardesc1_Internalname = "CARDESC1";
         Form.Caption = "Selección de Cargos";
      }

      public override void cleanup( )
      {
         // Only the instance that loaded its own data stores closes the connections.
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
         // The one-element buffers are created before the provider because the provider is given
         // these same arrays, and getResults writes each row into them at index 0.
         H00J02_A95CarId = new short[1] ;
         A116CarDesc1 = "";
         H00J02_A116CarDesc1 = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new gx00j0__default(),
            new Object[][] {
                new Object[] {
               H00J02_A95CarId, H00J02_A116CarDesc1
               }
            }
         );
         // Setting this flag makes later webExecute calls on this instance skip initialize.
         initialized = 1;
      }

      private short nGotPars ;
      private short GxWebError ;
      private short initialized ;
      private int nGXsfl_Idx ;
      private short AV7pCarId ;
      private short A95CarId ;
      private short[] H00J02_A95CarId ;
      private string edtCarid_Internalname ;
      private string A116CarDesc1 ;
      private string[] H00J02_A116CarDesc1 ;
      private string edtCardesc1_Internalname ;
      private string sEvt ;
      private string sStyleString ;
      private string sGXsfl_Idx ;
      private string tblGrid1_Internalname ;
      private string bttBtnselect_Internalname ;
      private GXWebForm Form ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Supplies the page's one cursor, H00J02, and maps its result columns into the page's buffers.
   /// </summary>
   public class gx00j0__default : DataStoreHelperBase, IDataStoreHelper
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
       // def is static, so the definition is built once and shared by all instances. The query
       // takes no parameters and returns rows ordered by CarId.
       if ( def == null )
       {
          Object[] prmH00J02;
          prmH00J02 = new Object[] {
          };
          def= new CursorDef[] {
              new CursorDef("H00J02", "SELECT [CarId], [CarDesc1] FROM [Cargos] WITH (NOLOCK) ORDER BY [CarId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00J02,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 0 is H00J02: column 1 goes into buf[0][0] as a short, and column 2 goes into
             // buf[1][0], read up to 60 characters. Any other cursor number writes nothing.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 60) ;
                return;
       }
    }

 }

}
