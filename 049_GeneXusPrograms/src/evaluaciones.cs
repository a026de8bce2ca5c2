/*
 * Serves the evaluations page. Each request restores the component's mode and key from the hidden
 * fields vMODE and vEVID, runs the posted event, and renders the list followed by the component,
 * all inside the master page appmasterpage. The list comes from cursor H00EV2 of
 * evaluaciones__default, which the data store provider reads row by row into one-element buffers.
 * Each row's buttons name their row, and the handler reads the key back from that row's posted
 * field. Any event that picks a new mode or key rebuilds the component through S122, and the
 * form's hidden fields carry that choice to the next post back.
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
   /// The evaluations (the menu's "Evaluaciones", evaluaciones.aspx), which no part holds, written
   /// plainly: the evaluations listed (the most recent period first), each with Modificar and
   /// Eliminar, the button Nueva evaluación, and the evaluation component evaluacio (prefix W0002),
   /// which adds (mode INS, key 0), changes (UPD) or deletes (DLT) the evaluation of the key that
   /// the page keeps in its field vEVID. When the component returns (its After Trn), the page takes
   /// the return: the list is read again and the component starts a new evaluation.
   /// </summary>
   public class evaluaciones : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Stand-alone entry: it creates its own context and data stores, so IsMain is true and
      /// cleanup closes the connections at the end of the request.
      /// </summary>
      public evaluaciones( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Runs inside a caller's context, so IsMain is false and cleanup leaves the shared
      /// connections open.
      /// </summary>
      public evaluaciones( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( )
      {
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      public override void webExecute( )
      {
         // The buffers, the data store provider and the form are built only once per instance;
         // initialize sets the flag.
         if ( initialized == 0 )
         {
            initialize();
         }
         // The control names and the caption are set again on every request, before anything is
         // rendered.
         initialize_properties( ) ;
         // The page runs wrapped in the appmasterpage master page, which is given this data area
         // before its own webExecute runs.
         MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {context});
         MasterPageObj.setDataArea(this,false);
         MasterPageObj.webExecute();
         cleanup();
      }

      /// <summary>Takes the mode and key that the component shows (the posted ones on a post back) and prepares it.</summary>
      public override short ExecuteStartEvent( )
      {
         context.wjLoc = "";
         context.nUserReturn = 0;
         // Only a post back carries the hidden fields written by RenderHtmlOpenForm; on a first
         // GET the mode stays empty, and S112 turns it into INS with key 0.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            Gx_mode = cgiGet( "vMODE");
            // The key was written as plain digits, for example "42", with no thousands separator,
            // and is converted back to an int here.
            AV7EvId = (int)(context.localUtil.CToN( cgiGet( "vEVID"), ",", "."));
         }
         // The component is created on every request, so it already exists when DispatchEvents
         // hands it an event and when RenderHtmlContent draws it.
         S112 ();
         return (short)(GxWebError) ;
      }

      /// <summary>
      /// Runs the event that the post names in _EventName: the component's own (prefix W0002), or
      /// E'NUEVA'., E'MODIFICAR'.nnnn and E'ELIMINAR'.nnnn, nnnn being the list's row.
      /// </summary>
      public override void DispatchEvents( )
      {
         // Events come only with a post; a GET just shows the page.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            return  ;
         }
         sEvt = cgiGet( "_EventName");
         // The component's events carry its prefix; the rest of the name, after the five
         // characters of W0002, is passed on for the component to handle.
         if ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "W0002") == 0 )
         {
            WebComp_Wcevaluacio.componentprocess("W0002", "", StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-5)));
            if ( context.nUserReturn == 1 )
            {
               /* The component returned: a new evaluation */
               context.nUserReturn = 0;
               Gx_mode = "INS";
               AV7EvId = 0;
               S122 ();
            }
            return  ;
         }
         // Any name that starts with neither W0002 nor E is ignored.
         if ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") != 0 )
         {
            return  ;
         }
         // Parsing example: "E'MODIFICAR'.0003" loses the E, then the row "0003", because the name
         // does not end in a dot, then the dot, which leaves "'MODIFICAR'". "E'NUEVA'." ends in a
         // dot, so sEvtRow stays empty and only the dot is cut.
         sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
         sEvtRow = "";
         if ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") != 0 )
         {
            // A row suffix is the four digits that sGXsfl_12_idx gave the row's buttons when the
            // list was drawn.
            sEvtRow = StringUtil.Right( sEvt, 4);
            sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
         }
         sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
         // A name that matches none of the three routines does nothing, and the component keeps
         // the mode and key restored in ExecuteStartEvent.
         if ( StringUtil.StrCmp(sEvt, "'NUEVA'") == 0 )
         {
            /* 'Nueva' Routine */
            Gx_mode = "INS";
            AV7EvId = 0;
            S122 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'MODIFICAR'") == 0 )
         {
            /* 'Modificar' Routine */
            Gx_mode = "UPD";
            // The key comes from the posted EVID_ field of the clicked row. The row number
            // therefore has to match the one used when the list was rendered.
            AV7EvId = (int)(context.localUtil.CToN( cgiGet( "EVID_"+sEvtRow), ",", "."));
            S122 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'ELIMINAR'") == 0 )
         {
            /* 'Eliminar' Routine */
            Gx_mode = "DLT";
            // Same steps as Modificar; only the mode passed to the component differs.
            AV7EvId = (int)(context.localUtil.CToN( cgiGet( "EVID_"+sEvtRow), ",", "."));
            S122 ();
         }
      }

      /// <summary>The component for the mode and key: a new evaluation when there is no mode.</summary>
      protected void S112( )
      {
         /* 'PREPARARCOMPONENTE' Routine */
         if ( StringUtil.Len( Gx_mode) == 0 )
         {
            Gx_mode = "INS";
            AV7EvId = 0;
         }
         // A new component instance replaces the one that ExecuteStartEvent built.
         WebComp_Wcevaluacio = new evaluacio(context);
         WebComp_Wcevaluacio.ComponentInit();
         // The component's parameters are its prefix W0002, which DispatchEvents uses to route its
         // events, an empty string, the mode, the key and a trailing 0.
         WebComp_Wcevaluacio.componentprepare(new Object[] {(string)"W0002",(string)"",(string)Gx_mode,(int)AV7EvId,(int)0});
         WebComp_Wcevaluacio.componentbind(new Object[] {(string)"",(string)"",(string)""});
      }

      /// <summary>The component starts anew for the mode and key that an event chose.</summary>
      protected void S122( )
      {
         /* 'CAMBIARCOMPONENTE' Routine */
         WebComp_Wcevaluacio = new evaluacio(context);
         WebComp_Wcevaluacio.ComponentInit();
         // Unlike S112, the component is marked as just created here. S112 rebuilds it for the
         // mode and key restored from the post.
         WebComp_Wcevaluacio.setjustcreated();
         WebComp_Wcevaluacio.componentprepare(new Object[] {(string)"W0002",(string)"",(string)Gx_mode,(int)AV7EvId,(int)0});
         WebComp_Wcevaluacio.componentbind(new Object[] {(string)"",(string)"",(string)""});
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
         MasterPageObj?.master_styles();
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Form\">") ;
         // The form posts back to this same page, so the hidden fields below come back to
         // ExecuteStartEvent.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+formatLink("evaluaciones.aspx")+"\">") ;
         // Left empty here; DispatchEvents reads the event name from this field on the next post.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         // vMODE and vEVID keep the current mode and key, so the next request recreates the same
         // component. Key 42 is written as "42" once LTrim removes the padding that NToC adds to
         // reach 8 places.
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vEVID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7EvId), 8, 0, ",", "")));
      }

      /// <summary>The list of the evaluations, then the component.</summary>
      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div class=\"gx-ct-body Form-fx\">") ;
         GxWebStd.gx_label_ctrl( context, lblTitulo_Internalname, Form.Caption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlockTitle", 0, "", 1, 1, 0, 0, "HLP_Evaluaciones.htm");
         GxWebStd.gx_table_start( context, subGridevaluaciones_Internalname, subGridevaluaciones_Internalname, "", "Grid", 0, "", "", 1, 2, "", "", "", 0);
         context.WriteHtmlText( "<tr><th>") ;
         context.SendWebValue( "Id") ;
         context.WriteHtmlText( "</th><th>") ;
         context.SendWebValue( "Evaluación") ;
         context.WriteHtmlText( "</th><th>") ;
         context.SendWebValue( "Período evaluado") ;
         context.WriteHtmlText( "</th><th>") ;
         context.SendWebValue( "Método") ;
         context.WriteHtmlText( "</th><th>") ;
         context.SendWebValue( "Publicada") ;
         context.WriteHtmlTextNl( "</th><th></th></tr>") ;
         // The row counter restarts at 0 on each rendering, so the first row becomes 1, written as
         // "0001".
         nGXsfl_12_idx = 0;
         /* Using cursor H00EV2 */
         pr_default.execute(0);
         // Status 101 marks the end of the cursor. With no evaluations, the table keeps only its
         // header row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each read overwrites the one-element buffers that getResults fills, so the values
            // are taken into the A fields before sendrow_122 writes them.
            A1265EvId = H00EV2_A1265EvId[0];
            A1266EvNom = H00EV2_A1266EvNom[0];
            A1267EvFecIni = H00EV2_A1267EvFecIni[0];
            A1268EvFecFin = H00EV2_A1268EvFecFin[0];
            A1272EvMetodo = H00EV2_A1272EvMetodo[0];
            A1313EvPublicar = H00EV2_A1313EvPublicar[0];
            nGXsfl_12_idx = (int)(nGXsfl_12_idx+1);
            // Row 12 becomes "0012". This suffix names the row's EVID_ field and buttons, and it
            // comes back in the event name.
            sGXsfl_12_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_12_idx), 4, 0), 4, "0");
            sendrow_122( ) ;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         context.WriteHtmlTextNl( "</table>") ;
         // The Nueva button's event carries no row, so its name ends in a dot and DispatchEvents
         // reads no row from it.
         GxWebStd.gx_button_ctrl( context, bttBtnnueva_Internalname, "", "Nueva evaluación", "", 5, "Nueva evaluación", "", "", "BtnEnter", 1, 1, "standard", "'',false,'E\\'NUEVA\\'.'", "", "", context.GetButtonType( ), "HLP_Evaluaciones.htm");
         // The component is drawn after the list, in the div named after its prefix.
         context.WriteHtmlText( "<div id=\"W0002\">") ;
         WebComp_Wcevaluacio.componentdraw();
         context.WriteHtmlText( "</div>") ;
         context.WriteHtmlText( "</div>") ;
      }

      /// <summary>A row of the list: the key (read-only, posted as EVID_nnnn), the name, the period, the method, whether it is published, and the row's buttons.</summary>
      protected void sendrow_122( )
      {
         // Rows alternate classes by counter: row 1 is GridOdd, row 2 GridEven.
         context.WriteHtmlText( "<tr class=\"Grid"+(((nGXsfl_12_idx%2)==0) ? "Even" : "Odd")+"\"><td>") ;
         // The key is written both as the value and as the display text. The posted EVID_nnnn
         // field is what Modificar and Eliminar read.
         GxWebStd.gx_single_line_edit( context, "EVID_"+sGXsfl_12_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1265EvId), 8, 0, ",", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A1265EvId), 8, 0, ",", "")), "", "", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 0, 0, "text", "1", 8, "chr", 1, "row", 8, 0, 0, 12, 1, -1, 0, true, "", "right", false, "", "HLP_Evaluaciones.htm");
         context.WriteHtmlText( "</td><td>") ;
         context.SendWebValue( StringUtil.RTrim( A1266EvNom)) ;
         context.WriteHtmlText( "</td><td>") ;
         // Both dates use the picture 99/99/99 and are joined as "start - end".
         context.SendWebValue( context.localUtil.Format( A1267EvFecIni, "99/99/99")+" - "+context.localUtil.Format( A1268EvFecFin, "99/99/99")) ;
         context.WriteHtmlText( "</td><td>") ;
         // Method 1 shows Por objetivos, 2 shows Por competencias, and any other value leaves the
         // cell empty.
         context.SendWebValue( ((A1272EvMetodo==1) ? "Por objetivos" : ((A1272EvMetodo==2) ? "Por competencias" : ""))) ;
         context.WriteHtmlText( "</td><td>") ;
         context.SendWebValue( (A1313EvPublicar ? "Sí" : "No")) ;
         context.WriteHtmlText( "</td><td>") ;
         // The event includes the row suffix, for example E'MODIFICAR'.0003, which DispatchEvents
         // splits off.
         GxWebStd.gx_button_ctrl( context, "BTNMODIFICAR_"+sGXsfl_12_idx, "", "Modificar", "", 5, "Modificar", "", "", "BtnText", 1, 1, "standard", "'',false,'E\\'MODIFICAR\\'."+sGXsfl_12_idx+"'", "", "", context.GetButtonType( ), "HLP_Evaluaciones.htm");
         GxWebStd.gx_button_ctrl( context, "BTNELIMINAR_"+sGXsfl_12_idx, "", "Eliminar", "", 5, "Eliminar", "", "", "BtnText", 1, 1, "standard", "'',false,'E\\'ELIMINAR\\'."+sGXsfl_12_idx+"'", "", "", context.GetButtonType( ), "HLP_Evaluaciones.htm");
         context.WriteHtmlTextNl( "</td></tr>") ;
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
         return formatLink("evaluaciones.aspx") ;
      }

      public override String GetPgmname( )
      {
         return "Evaluaciones" ;
      }

      public override String GetPgmdesc( )
      {
         return "Evaluaciones" ;
      }

      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         lblTitulo_Internalname = "TITULO";
         subGridevaluaciones_Internalname = "GRIDEVALUACIONES";
         bttBtnnueva_Internalname = "BTNNUEVA";
         Form.Caption = "Evaluaciones";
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
         sEvtRow = "";
         Gx_mode = "";
         sGXsfl_12_idx = "0001";
         lblTitulo_Internalname = "";
         subGridevaluaciones_Internalname = "";
         bttBtnnueva_Internalname = "";
         Form = new GXWebForm();
         A1266EvNom = "";
         A1267EvFecIni = DateTime.MinValue;
         A1268EvFecFin = DateTime.MinValue;
         // One-element buffers: for each row the provider writes every column at index 0.
         H00EV2_A1265EvId = new int[1] ;
         H00EV2_A1266EvNom = new string[] {""} ;
         H00EV2_A1267EvFecIni = new DateTime[] {DateTime.MinValue} ;
         H00EV2_A1268EvFecFin = new DateTime[] {DateTime.MinValue} ;
         H00EV2_A1272EvMetodo = new short[1] ;
         H00EV2_A1313EvPublicar = new bool[] {false} ;
         // The buffer order must match the buf indexes used in getResults: 0 key, 1 name, 2 start,
         // 3 end, 4 method, 5 published.
         pr_default = new DataStoreProvider(context, new evaluaciones__default(),
            new Object[][] {
                new Object[] {
               H00EV2_A1265EvId, H00EV2_A1266EvNom, H00EV2_A1267EvFecIni, H00EV2_A1268EvFecFin, H00EV2_A1272EvMetodo, H00EV2_A1313EvPublicar
               }
            }
         );
         initialized = 1;
      }

      private short GxWebError ;
      private short initialized ;
      private short A1272EvMetodo ;
      /// <summary>
      /// Key of the evaluation the component shows; it is 0 with mode INS.
      /// </summary>
      private int AV7EvId ;
      private int A1265EvId ;
      /// <summary>
      /// Row counter of the list; sGXsfl_12_idx holds the same number as four digits.
      /// </summary>
      private int nGXsfl_12_idx ;
      private bool A1313EvPublicar ;
      private string sEvt ;
      private string sEvtRow ;
      /// <summary>
      /// Mode of the component: INS, UPD or DLT.
      /// </summary>
      private string Gx_mode ;
      private string sGXsfl_12_idx ;
      private string lblTitulo_Internalname ;
      private string subGridevaluaciones_Internalname ;
      private string bttBtnnueva_Internalname ;
      private string A1266EvNom ;
      private DateTime A1267EvFecIni ;
      private DateTime A1268EvFecFin ;
      private GXWebForm Form ;
      private GXWebComponent WebComp_Wcevaluacio ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] H00EV2_A1265EvId ;
      private string[] H00EV2_A1266EvNom ;
      private DateTime[] H00EV2_A1267EvFecIni ;
      private DateTime[] H00EV2_A1268EvFecFin ;
      private short[] H00EV2_A1272EvMetodo ;
      private bool[] H00EV2_A1313EvPublicar ;
   }

   /// <summary>The list's SQL: the evaluations, the most recent period first.</summary>
   public class evaluaciones__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The definitions are built before the cursors; the only cursor, index 0, is H00EV2.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static, so it is built on the first call and then shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH00EV2;
            prmH00EV2 = new Object[] {
            };
            // NOLOCK is the SQL Server hint that reads without shared locks. EvId orders
            // evaluations that start on the same day.
            def= new CursorDef[] {
                new CursorDef("H00EV2", "SELECT [EvId], [EvNom], [EvFecIni], [EvFecFin], [EvMetodo], [EvPublicar] FROM [Evaluaci] WITH (NOLOCK) ORDER BY [EvFecIni] DESC, [EvId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00EV2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are numbered from 1, and the name is read with length 40.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((bool[]) buf[5])[0] = rslt.getBool(6);
                  return;
         }
      }

   }

}
