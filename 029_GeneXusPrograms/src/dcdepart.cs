/*
 * Serves a small web form that inserts, updates or deletes one row of the DCDepart table, keyed by
 * an area number and a department number taken from the request. ExecuteStartEvent reads the mode
 * and both keys and loads the area's description. On a POST it takes the department description
 * from the posted field; on a GET outside insert mode it reads the stored one. DispatchEvents
 * routes a posted event to btn_enter, which runs the mode's SQL, commits and hands back the
 * department number, or to a plain return. The page is written inside the appmasterpage master
 * page, and initialize must run before any of this because it builds the form, the cursor provider
 * and the result buffers the other methods read.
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
namespace GeneXus.Programs {
   /// <summary>
   /// A department of an area of the position descriptions (DCDepart), the popup that dcareadepto
   /// opens to add (INS), change (UPD) or delete (DLT) one: dcdepart.aspx?Mode,DCArId,DCDepId. It is
   /// in no part: written from its caller. A new department takes the number after the area's
   /// highest; a department that a position description names is not deleted. It returns the
   /// department's number.
   /// </summary>
   public class dcdepart : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores. IsMain true makes
      /// cleanup close the connections this object opened.
      /// </summary>
      public dcdepart( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used when another object hosts this one: it shares the caller's context, and IsMain false
      /// keeps cleanup from closing connections that belong to the caller.
      /// </summary>
      public dcdepart( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public override void webExecute( )
      {
         // Builds the form, cursor provider and buffers once per instance; initialize sets
         // initialized to 1, so a second call to webExecute skips it.
         if ( initialized == 0 )
         {
            initialize();
         }
         // The master page does the rendering; setDataArea gives it this object as its content
         // area before it runs.
         MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {context});
         MasterPageObj.setDataArea(this,false);
         MasterPageObj.webExecute();
         // Closes connections only when this object is main, as set by the constructor.
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // The key decrypted from the session cookie is used again in RenderHtmlOpenForm to
         // encrypt the parameters in the form's action URL.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // Parameters are read by position in the order Mode, area, department, so the order of
         // these three calls must match the order in the URL.
         Gx_mode = GetFirstPar( "Mode");
         AV7DCArId = (short)(NumberUtil.Val( GetNextPar( ), "."));
         AV8DCDepId = (short)(NumberUtil.Val( GetNextPar( ), "."));
         /* Using cursor T00DD8 */
         pr_default.execute(6, new Object[] {AV7DCArId});
         // Status 101 means no row was found; the area label then shows an empty description
         // instead of stopping the page.
         A1316DCArDesc = ((pr_default.getStatus(6) != 101) ? T00DD8_A1316DCArDesc[0] : "");
         pr_default.close(6);
         context.wbHandled = 0;
         // On a post the typed description replaces the stored one, so btn_enter writes what the
         // user entered and a redisplay shows it again.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            A1318DCDepDesc = cgiGet( "DCDEPDESC");
         }
         else if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            /* Using cursor T00DD2 */
            pr_default.execute(0, new Object[] {AV7DCArId, AV8DCDepId});
            // In update and delete modes the row should exist; a missing row only adds a message
            // tied to the description field, and the page still renders.
            if ( pr_default.getStatus(0) != 101 )
            {
               A1318DCDepDesc = T00DD2_A1318DCDepDesc[0];
            }
            else
            {
               GX_msglist.addItem("No existe el departamento.", 1, "DCDEPDESC");
            }
            pr_default.close(0);
         }
         return 0 ;
      }

      public override void DispatchEvents( )
      {
         sEvt = cgiGet( "_EventName");
         // Events are handled only on a POST; a GET just renders the form.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            return  ;
         }
         // The hidden _EventName field is compared with the event names given to the buttons in
         // RenderHtmlContent, trailing dot included.
         if ( StringUtil.StrCmp(sEvt, "EENTER.") == 0 )
         {
            context.wbHandled = 1;
            btn_enter( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "ECANCEL.") == 0 )
         {
            context.wbHandled = 1;
            // Cancel returns to the caller without touching the database or setting return
            // parameters.
            context.nUserReturn = 1;
         }
      }

      protected void btn_enter( )
      {
         // AnyError is reset on each confirmation; it gates both the delete and the commit further
         // down.
         AnyError = 0;
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            /* Using cursor T00DD3 */
            pr_default.execute(1, new Object[] {AV7DCArId});
            // The new number is one above the area's highest, found with TOP 1 ordered descending,
            // or 1 when the area has no departments: a highest of 7 gives 8.
            AV8DCDepId = (short)((pr_default.getStatus(1) == 101) ? 1 : T00DD3_A1317DCDepId[0]+1);
            pr_default.close(1);
            /* Using cursor T00DD4 */
            pr_default.execute(2, new Object[] {AV7DCArId, AV8DCDepId, A1318DCDepDesc});
            // Status 1 from the insert is treated as a duplicate key; the message quotes the
            // number, e.g. "Ya existe el departamento 8.", and AnyError stops the commit.
            if ( pr_default.getStatus(2) == 1 )
            {
               GX_msglist.addItem("Ya existe el departamento "+StringUtil.LTrimStr( (decimal)(AV8DCDepId), 4, 0)+".", 1, "");
               AnyError = 1;
            }
         }
         else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            /* Using cursor T00DD5 */
            pr_default.execute(3, new Object[] {A1318DCDepDesc, AV7DCArId, AV8DCDepId});
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            /* Using cursor T00DD7 */
            pr_default.execute(5, new Object[] {AV7DCArId, AV8DCDepId});
            // A single DescCarg row with this area and department is enough to block the delete;
            // TOP 1 stops the search at the first match.
            if ( pr_default.getStatus(5) != 101 )
            {
               GX_msglist.addItem("Hay descripciones de cargos en el departamento: no se puede eliminar.", 1, "");
               AnyError = 1;
            }
            pr_default.close(5);
            if ( AnyError == 0 )
            {
               /* Using cursor T00DD6 */
               pr_default.execute(4, new Object[] {AV7DCArId, AV8DCDepId});
            }
         }
         // Commits only when no step set AnyError. The caller gets the department number, which in
         // insert mode is the one just assigned.
         if ( AnyError == 0 )
         {
            context.CommitDataStores("dcdepart",pr_default);
            context.setWebReturnParms(new Object[] {(short)AV8DCDepId});
            context.nUserReturn = 1;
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
         this.MasterPageObj.master_styles();
         context.CloseHtmlHeader( ) ;
         context.WriteHtmlText( "<body class=\"Form\">") ;
         // The action URL repeats mode, area and department as comma-separated parameters, e.g.
         // UPD,3,8, with a checksum appended before the whole string is encrypted with the session
         // key.
         GXEncryptionTmp = "dcdepart.aspx"+UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.LTrimStr(AV7DCArId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV8DCDepId,4,0));
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+formatLink("dcdepart.aspx")+"?"+UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div class=\"gx-ct-body Form-fx\">") ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         // Shows the area description loaded in ExecuteStartEvent, right-trimmed, or just the
         // label text if the area was not found.
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCKDCARDESC", "Área: "+StringUtil.RTrim( A1316DCArDesc), "", "", "", "'"+""+"'"+",false,"+"'"+""+"'", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_DCDepart.htm");
         context.WriteHtmlText( "<br/>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCKDCDEPDESC", "Descripción", "", "", "", "'"+""+"'"+",false,"+"'"+""+"'", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_DCDepart.htm");
         // The enabled flag is 0 in delete mode, so the description is shown but cannot be changed
         // while the user confirms the delete.
         GxWebStd.gx_single_line_edit( context, "DCDEPDESC", StringUtil.RTrim( A1318DCDepDesc), StringUtil.RTrim( A1318DCDepDesc), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? 0 : 1), 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_DCArea.htm");
         context.WriteHtmlText( "<p>") ;
         // Each button carries the event name that DispatchEvents compares against: EENTER. for
         // confirm, ECANCEL. for cancel.
         GxWebStd.gx_button_ctrl( context, "BTN_ENTER", "", "Confirmar", "", 5, "Confirmar", "", "", "BtnEnter", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", "", "", context.GetButtonType( ), "HLP_DCArea.htm");
         GxWebStd.gx_button_ctrl( context, "BTN_CANCEL", "", "Cancelar", "", 5, "Cancelar", "", "", "BtnCancel", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", "", "", context.GetButtonType( ), "HLP_DCArea.htm");
         context.WriteHtmlText( "</p></div>") ;
      }

      public override void RenderHtmlCloseForm( )
      {
         context.WriteHtmlTextNl( "</form>") ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetPgmname( )
      {
         return "DCDepart" ;
      }

      public override string GetPgmdesc( )
      {
         return "Departamento" ;
      }

      public override void cleanup( )
      {
         // Only a main object closes connections; a hosted one leaves them to its caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Resets all state and wires the cursor provider. Each inner array lists the result buffers
      /// of the cursor with the same index; the insert, update and delete cursors have none.
      /// </summary>
      public override void initialize( )
      {
         initialized = 1;
         Form = new GXWebForm();
         Form.Caption = "Departamento";
         Gx_mode = "";
         A1316DCArDesc = "";
         A1318DCDepDesc = "";
         sEvt = "";
         GXKey = "";
         GXEncryptionTmp = "";
         // One-element buffers: each fetch overwrites element 0, which is why the callers read
         // index 0.
         T00DD2_A1318DCDepDesc = new string[] {""} ;
         T00DD3_A1317DCDepId = new short[1] ;
         T00DD7_A95CarId = new short[1] ;
         T00DD8_A1316DCArDesc = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new dcdepart__default(),
            new Object[][] {
                new Object[] {
               T00DD2_A1318DCDepDesc
               }
               , new Object[] {
               T00DD3_A1317DCDepId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T00DD7_A95CarId
               }
               , new Object[] {
               T00DD8_A1316DCArDesc
               }
            }
         );
      }

      private int initialized ;
      private short AnyError ;
      /// <summary>
      /// Area and department keys from the request; in insert mode AV8DCDepId is replaced by the
      /// computed number.
      /// </summary>
      private short AV7DCArId ;
      private short AV8DCDepId ;
      /// <summary>
      /// INS, UPD or DLT; with any other value btn_enter runs no SQL but still commits and returns.
      /// </summary>
      private string Gx_mode ;
      private string A1316DCArDesc ;
      /// <summary>
      /// Posted or loaded department description; it is the value the insert and update write.
      /// </summary>
      private string A1318DCDepDesc ;
      private string sEvt ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private GXWebForm Form ;
      private IDataStoreProvider pr_default ;
      private string[] T00DD2_A1318DCDepDesc ;
      private short[] T00DD3_A1317DCDepId ;
      private short[] T00DD7_A95CarId ;
      private string[] T00DD8_A1316DCArDesc ;
   }

   /// <summary>
   /// SQL for this page. The index passed to pr_default.execute equals the cursor's position in def
   /// and in the array getCursors returns.
   /// </summary>
   public class dcdepart__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
       };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance; cursorDefinitions
      /// fills it only while it is null.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmT00DD2;
            prmT00DD2 = new Object[] {
            new ParDef("@DCArId",GXType.Int16,4,0) ,
            new ParDef("@DCDepId",GXType.Int16,4,0)
            };
            Object[] prmT00DD3;
            prmT00DD3 = new Object[] {
            new ParDef("@DCArId",GXType.Int16,4,0)
            };
            Object[] prmT00DD4;
            prmT00DD4 = new Object[] {
            new ParDef("@DCArId",GXType.Int16,4,0) ,
            new ParDef("@DCDepId",GXType.Int16,4,0) ,
            new ParDef("@DCDepDesc",GXType.NChar,40,0)
            };
            Object[] prmT00DD5;
            prmT00DD5 = new Object[] {
            new ParDef("@DCDepDesc",GXType.NChar,40,0) ,
            new ParDef("@DCArId",GXType.Int16,4,0) ,
            new ParDef("@DCDepId",GXType.Int16,4,0)
            };
            Object[] prmT00DD6;
            prmT00DD6 = new Object[] {
            new ParDef("@DCArId",GXType.Int16,4,0) ,
            new ParDef("@DCDepId",GXType.Int16,4,0)
            };
            Object[] prmT00DD7;
            prmT00DD7 = new Object[] {
            new ParDef("@DCArId",GXType.Int16,4,0) ,
            new ParDef("@DCDepId",GXType.Int16,4,0)
            };
            Object[] prmT00DD8;
            prmT00DD8 = new Object[] {
            new ParDef("@DCArId",GXType.Int16,4,0)
            };
            // The reads use NOLOCK hints, so they do not wait for locks held by other
            // transactions.
            def= new CursorDef[] {
                new CursorDef("T00DD2", "SELECT [DCDepDesc] FROM [DCDepart] WITH (NOLOCK) WHERE [DCArId] = @DCArId AND [DCDepId] = @DCDepId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00DD2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00DD3", "SELECT TOP 1 [DCDepId] FROM [DCDepart] WITH (NOLOCK) WHERE [DCArId] = @DCArId ORDER BY [DCDepId] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT00DD3,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T00DD4", "INSERT INTO [DCDepart]([DCArId], [DCDepId], [DCDepDesc]) VALUES(@DCArId, @DCDepId, @DCDepDesc)", GxErrorMask.GX_NOMASK,prmT00DD4)
               ,new CursorDef("T00DD5", "UPDATE [DCDepart] SET [DCDepDesc]=@DCDepDesc  WHERE [DCArId] = @DCArId AND [DCDepId] = @DCDepId", GxErrorMask.GX_NOMASK,prmT00DD5)
               ,new CursorDef("T00DD6", "DELETE FROM [DCDepart]  WHERE [DCArId] = @DCArId AND [DCDepId] = @DCDepId", GxErrorMask.GX_NOMASK,prmT00DD6)
               ,new CursorDef("T00DD7", "SELECT TOP 1 [CarId] FROM [DescCarg] WITH (NOLOCK) WHERE [DCArId] = @DCArId AND [DCDepId] = @DCDepId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00DD7,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T00DD8", "SELECT [DCArDesc] FROM [DCArea] WITH (NOLOCK) WHERE [DCArId] = @DCArId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00DD8,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Copies the single column of the current row into element 0 of the buffer; the insert,
         // update and delete cursors return no rows and have no case here.
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40) ;
                  return;
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  return;
               case 5 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  return;
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40) ;
                  return;
         }
      }
   }

}
