/*
 * Lists every evaluation so the user can tick which ones to consolidate. On each run
 * ExecuteStartEvent loads the consolidation from the session and fills four parallel lists, one
 * entry per evaluation: id, name, formatted start date, and a 0/1 tick that is 1 when the id is
 * already among the session's evaluations. RenderHtmlContent draws one grid row per entry,
 * numbering the check boxes from 0001. E11892, run from DispatchEvents when the button posts,
 * reads those boxes back by the same numbers and saves the result. Row numbers are the only link
 * between a check box and its evaluation, so rendering and reading must walk the lists in the same
 * order.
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
   /// Step 1 of the consolidation of evaluation forms ("1. Selección de evaluaciones"), which
   /// consolidadoevaluaciones2 and 3 open by their first button: the evaluations (Evaluaci), each
   /// with a check box, those of the consolidation in the session checked. Its second button
   /// ('FORMULARIOS') keeps the evaluations checked as the consolidation's (the session's
   /// "SDTConsolidarFormularios", the rest of it as it was) and opens step 2.
   /// </summary>
   public class consolidadoevaluaciones1 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// This main-program constructor creates its own context and data stores. With IsMain true,
      /// cleanup closes their connections.
      /// </summary>
      public consolidadoevaluaciones1( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Shares a caller's context, so cleanup leaves its connections open.
      /// </summary>
      public consolidadoevaluaciones1( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( )
      {
         isStatic = false;
         webExecute();
      }

      public override void webExecute( )
      {
         // initialize runs only on the first call for this instance, because it sets initialized
         // to 1, while initialize_properties runs every time.
         if ( initialized == 0 )
         {
            initialize();
         }
         initialize_properties( ) ;
         // The master page is given this object as its data area and drives the page's rendering
         // from there.
         MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {context});
         MasterPageObj.setDataArea(this,false);
         MasterPageObj.webExecute();
         cleanup();
      }

      /// <summary>Start: the consolidation of the session and the evaluations.</summary>
      public override short ExecuteStartEvent( )
      {
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // Reloads what the session last saved, so evaluations kept on an earlier pass come back
         // ticked.
         AV5SdtConsolidarFormularios.FromXml(AV6WebSession.Get("SDTConsolidarFormularios"), null, "", "");
         /* Using cursor H00892 */
         pr_default.execute(0);
         // The loop stops when the cursor reports status 101, after the last row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The four lists grow together, one entry each per row read, so index k of every list
            // refers to the same evaluation.
            AV7EvId.Add(H00892_A1265EvId[0], 0);
            AV8EvNom.Add(StringUtil.RTrim( H00892_A1266EvNom[0]), 0);
            // The start date is kept as text in the 99/99/99 picture, ready for the grid.
            AV11EvFecIni.Add(context.localUtil.Format( H00892_A1267EvFecIni[0], "99/99/99"), 0);
            AV12Selecc.Add(0, 0);
            // Each row is compared with every evaluation in the session. A matching id ticks it,
            // and a repeated id only sets the same tick again.
            foreach ( SdtSDTConsolidarFormularios_EvaluacionesItem item in AV5SdtConsolidarFormularios.gxTpr_Evaluaciones )
            {
               if ( item.gxTpr_Evid == H00892_A1265EvId[0] )
               {
                  // Count-1 is the index of the entry just added; for the third row read it is 2,
                  // which matches the 0 added to AV12Selecc above.
                  AV12Selecc[AV7EvId.Count-1] = 1;
               }
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         return 0 ;
      }

      /// <summary>Runs the button that the post names in _EventName: E'FORMULARIOS'.</summary>
      public override void DispatchEvents( )
      {
         // Only a POST whose _EventName equals the formularios button's event string,
         // E'FORMULARIOS'., runs E11892. A GET or any other name runs nothing here.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( StringUtil.StrCmp(cgiGet( "_EventName"), "E'FORMULARIOS'.") == 0 ) )
         {
            /* Execute user event: 'Formularios' */
            E11892 ();
         }
      }

      /// <summary>The evaluations checked become the consolidation's, and step 2 opens.</summary>
      protected void E11892( )
      {
         // The list is emptied before the ticked rows are added, so evaluations unticked on this
         // pass are dropped and none is added twice.
         AV5SdtConsolidarFormularios.gxTpr_Evaluaciones.Clear();
         AV9i = 1;
         while ( AV9i <= AV7EvId.Count )
         {
            // Row k's box is posted as CTLSELECC_ plus k padded to four digits, for instance
            // CTLSELECC_0007 for the seventh row. It counts only when its value is exactly "1";
            // any other value leaves that evaluation out.
            if ( StringUtil.StrCmp(cgiGet( "CTLSELECC_"+StringUtil.PadL( StringUtil.LTrimStr( (decimal)(AV9i), 4, 0), 4, "0")), "1") == 0 )
            {
               AV10EvaluacionItem = new SdtSDTConsolidarFormularios_EvaluacionesItem(context);
               // AV9i counts from 1, so AV9i-1 is the list index of the same row the box was drawn
               // for.
               AV10EvaluacionItem.gxTpr_Evid = AV7EvId[AV9i-1];
               AV5SdtConsolidarFormularios.gxTpr_Evaluaciones.Add(AV10EvaluacionItem, 0);
            }
            AV9i = (int)(AV9i+1);
         }
         // Saving before the redirect lets step 2 read the new evaluation list from the session.
         AV6WebSession.Set("SDTConsolidarFormularios", AV5SdtConsolidarFormularios.ToXml(false, true, "", ""));
         CallWebObject(formatLink("consolidadoevaluaciones2.aspx") );
         context.wjLocDisableFrm = 1;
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
         MasterPageObj.master_styles();
         context.CloseHtmlHeader( ) ;
         context.WriteHtmlText( "<body class=\"Form\">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+GetSelfLink( )+"\">") ;
         // DispatchEvents compares the posted value of this field to choose the event to run.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      /// <summary>The step buttons, and the evaluations with their check boxes.</summary>
      public override void RenderHtmlContent( )
      {
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         // The step 1 and step 3 buttons carry no event, so the only button that leaves this page
         // goes to step 2.
         GxWebStd.gx_button_ctrl( context, bttBtnevaluaciones_Internalname, "", "1. Selección de evaluaciones", "", 5, "", "", "", "ActionButtonSelected", 1, 1, "standard", "'',false,''", "", "", 2, "HLP_ConsolidadoEvaluaciones1.htm");
         // Its event string is the value DispatchEvents expects in _EventName.
         GxWebStd.gx_button_ctrl( context, bttBtnformularios_Internalname, "", "2. Selección de formularios", "", 5, "", "", "", "ActionButtons", 1, 1, "standard", "'',false,'E\\'FORMULARIOS\\'.'", "", "", context.GetButtonType( ), "HLP_ConsolidadoEvaluaciones1.htm");
         GxWebStd.gx_button_ctrl( context, bttBtndatos_Internalname, "", "3. Selección de datos", "", 5, "", "", "", "ActionButtonDisabled", 1, 0, "standard", "'',false,''", "", "", 2, "HLP_ConsolidadoEvaluaciones1.htm");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "1. Selección de evaluaciones", "", "", "", "'',false,''", "", "LabelBlack", 0, "", 1, 1, 0, 0, "HLP_ConsolidadoEvaluaciones1.htm");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_table_start( context, subGridevaluaciones_Internalname, subGridevaluaciones_Internalname, "", "Grid", 0, "", "", 1, 2, "", "", "", 0);
         context.WriteHtmlText( "<tr><th class=\"GridTitle\"></th><th class=\"GridTitle\">Evaluación</th><th class=\"GridTitle\">Nombre</th><th class=\"GridTitle\">Inicio</th></tr>") ;
         // AV9i is reused here as the row counter, from 1 to the number of evaluations; E11892
         // reuses it again on the post.
         AV9i = 1;
         while ( AV9i <= AV7EvId.Count )
         {
            // The row number padded to four digits, 0001 for the first row, suffixes every control
            // of the row, and E11892 reads the box back by it.
            sGXsfl_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(AV9i), 4, 0), 4, "0");
            context.WriteHtmlText( "<tr gxrow=\""+sGXsfl_idx+"\"><td>") ;
            // The tick, 0 or 1, is written as one character.
            GxWebStd.gx_checkbox_ctrl( context, "CTLSELECC_"+sGXsfl_idx, StringUtil.Str( (decimal)(AV12Selecc[AV9i-1]), 1, 0), "", "", 1, 1, "1", "", "", "Attribute", "", "", "");
            context.WriteHtmlText( "</td><td>") ;
            // E11892 reads none of the id, name and date fields; only the check box of a row is
            // read back.
            GxWebStd.gx_single_line_edit( context, "CTLEVID_"+sGXsfl_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7EvId[AV9i-1]), 8, 0, ",", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7EvId[AV9i-1]), 8, 0, ",", "")), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 0, 0, "text", "1", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ConsolidadoEvaluaciones1.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, "CTLEVNOM_"+sGXsfl_idx, AV8EvNom[AV9i-1], AV8EvNom[AV9i-1], "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 0, 0, "text", "", 50, "chr", 1, "row", 50, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ConsolidadoEvaluaciones1.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, "CTLEVFECINI_"+sGXsfl_idx, AV11EvFecIni[AV9i-1], AV11EvFecIni[AV9i-1], "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 0, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ConsolidadoEvaluaciones1.htm");
            context.WriteHtmlText( "</td></tr>") ;
            AV9i = (int)(AV9i+1);
         }
         context.WriteHtmlText( "</table></td></tr></tbody></table>") ;
      }

      public override void RenderHtmlCloseForm( )
      {
         context.WriteHtmlTextNl( "</form>") ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         return formatLink("consolidadoevaluaciones1.aspx") ;
      }

      public override String GetPgmname( )
      {
         return "ConsolidadoEvaluaciones1" ;
      }

      public override String GetPgmdesc( )
      {
         return "Consolidado de formularios" ;
      }

      /// <summary>
      /// The control names set here are the ids the rendering uses, and they are set again on every
      /// run.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         Form.Caption = "Consolidado de formularios";
         tblTable1_Internalname = "TABLE1";
         bttBtnevaluaciones_Internalname = "BTNEVALUACIONES";
         bttBtnformularios_Internalname = "BTNFORMULARIOS";
         bttBtndatos_Internalname = "BTNDATOS";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         subGridevaluaciones_Internalname = "GRIDEVALUACIONES";
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Creates the session handle, an empty consolidation, the four empty lists and the one-value
      /// cursor buffers. The buffers are passed to the provider in the order getResults fills
      /// buf[0] to buf[2].
      /// </summary>
      public override void initialize( )
      {
         Form = new GXWebForm();
         sGXsfl_idx = "";
         AV6WebSession = context.GetSession();
         AV5SdtConsolidarFormularios = new SdtSDTConsolidarFormularios(context);
         AV7EvId = new GxSimpleCollection<int>();
         AV8EvNom = new GxSimpleCollection<string>();
         AV11EvFecIni = new GxSimpleCollection<string>();
         AV12Selecc = new GxSimpleCollection<short>();
         AV10EvaluacionItem = new SdtSDTConsolidarFormularios_EvaluacionesItem(context);
         H00892_A1265EvId = new int[1] ;
         H00892_A1266EvNom = new string[] {""} ;
         H00892_A1267EvFecIni = new DateTime[] {DateTime.MinValue} ;
         pr_default = new DataStoreProvider(context, new consolidadoevaluaciones1__default(),
            new Object[][] {
                new Object[] {
               H00892_A1265EvId, H00892_A1266EvNom, H00892_A1267EvFecIni
               }
            }
         );
         initialized = 1;
      }

      /// <summary>
      /// Set to 1 at the end of initialize, so webExecute does not build the fields again.
      /// </summary>
      private short initialized ;
      private int AV9i ;
      private string sGXsfl_idx ;
      private string tblTable1_Internalname ;
      private string bttBtnevaluaciones_Internalname ;
      private string bttBtnformularios_Internalname ;
      private string bttBtndatos_Internalname ;
      private string lblTextblock2_Internalname ;
      private string subGridevaluaciones_Internalname ;
      private GXWebForm Form ;
      private IGxSession AV6WebSession ;
      private SdtSDTConsolidarFormularios AV5SdtConsolidarFormularios ;
      /// <summary>The evaluations listed: id, name, start and whether checked (1).</summary>
      private GxSimpleCollection<int> AV7EvId ;
      private GxSimpleCollection<string> AV8EvNom ;
      private GxSimpleCollection<string> AV11EvFecIni ;
      private GxSimpleCollection<short> AV12Selecc ;
      private SdtSDTConsolidarFormularios_EvaluacionesItem AV10EvaluacionItem ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] H00892_A1265EvId ;
      private string[] H00892_A1266EvNom ;
      private DateTime[] H00892_A1267EvFecIni ;
   }

   /// <summary>H00892: the evaluations, the latest first.</summary>
   public class consolidadoevaluaciones1__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    private static CursorDef[] def;
    /// <summary>
    /// def is static, so it is built once and then shared by every instance.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH00892;
          prmH00892 = new Object[] {
          };
          def= new CursorDef[] {
              new CursorDef("H00892", "SELECT [EvId], [EvNom], [EvFecIni] FROM [Evaluaci] WITH (NOLOCK) ORDER BY [EvId] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00892,100, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The name is read at its width of 50, and ExecuteStartEvent trims the trailing
             // spaces with RTrim.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 50) ;
                ((DateTime[]) buf[2])[0] = rslt.getGXDate(3) ;
                return;
       }
    }

 }

}
