/*
 * Web page that adds, renames or deletes one DCArea row, chosen by a mode and an area number taken
 * from its encrypted URL parameters. On a GET, ExecuteStartEvent loads the description for every
 * mode except INS. On a POST it takes the typed description, and DispatchEvents runs btn_enter for
 * the confirm button or simply returns for cancel. btn_enter numbers a new area after the highest
 * one and refuses to delete an area that has departments. It commits and returns the number only
 * when no error was raised. The form posts back to its own URL rebuilt with the mode and number,
 * so every request carries both.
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
   /// An area of the position descriptions (DCArea), the popup that dcareadepto opens to add
   /// (INS), change (UPD) or delete (DLT) one: dcarea.aspx?Mode,DCArId. It is in no part: written
   /// from its caller. A new area takes the number after the highest; an area that has departments
   /// is not deleted. It returns the area's number.
   /// </summary>
   public class dcarea : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Opens its own context and data stores as main, so cleanup closes the connections.
      /// </summary>
      public dcarea( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Uses a caller's context and leaves its connections open.
      /// </summary>
      public dcarea( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public override void webExecute( )
      {
         // initialize runs only once per instance; the flag it sets stops later requests from
         // rebuilding the buffers.
         if ( initialized == 0 )
         {
            initialize();
         }
         // Loads the master page by name and gives it this page as its data area. Its webExecute
         // then produces the page, and cleanup runs after it.
         MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {context});
         MasterPageObj.setDataArea(this,false);
         MasterPageObj.webExecute();
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // The key is decrypted from the session cookie using the server key; RenderHtmlOpenForm
         // later encrypts the form's action URL with it.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // Parameters are read in order: the mode first, then the area number, parsed and cast to
         // short, so "7" gives 7.
         Gx_mode = GetFirstPar( "Mode");
         AV7DCArId = (short)(NumberUtil.Val( GetNextPar( ), "."));
         context.wbHandled = 0;
         // On a POST the typed description is kept rather than reloaded, so it is still shown if
         // btn_enter reports an error.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            A1316DCArDesc = cgiGet( "DCARDESC");
         }
         else if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            /* Using cursor T00DA2 */
            pr_default.execute(0, new Object[] {AV7DCArId});
            // A status of 101 means no area has this number; the message is attached to the
            // description field, and the description stays empty.
            if ( pr_default.getStatus(0) != 101 )
            {
               A1316DCArDesc = T00DA2_A1316DCArDesc[0];
            }
            else
            {
               GX_msglist.addItem("No existe el área.", 1, "DCARDESC");
            }
            pr_default.close(0);
         }
         return 0 ;
      }

      public override void DispatchEvents( )
      {
         // The event name comes from the hidden _EventName field that RenderHtmlOpenForm writes
         // and the buttons fill in.
         sEvt = cgiGet( "_EventName");
         // A GET carries no event, so only POSTs are dispatched.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            return  ;
         }
         if ( StringUtil.StrCmp(sEvt, "EENTER.") == 0 )
         {
            context.wbHandled = 1;
            btn_enter( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "ECANCEL.") == 0 )
         {
            context.wbHandled = 1;
            // Cancel leaves without touching the table and without setting return parameters.
            context.nUserReturn = 1;
         }
      }

      protected void btn_enter( )
      {
         // AnyError is the gate for the final commit; each failing check below sets it to 1.
         AnyError = 0;
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            /* Using cursor T00DA3 */
            pr_default.execute(1);
            // The new number is one past the highest existing one: a highest of 12 gives 13, and
            // an empty table gives 1.
            AV7DCArId = (short)((pr_default.getStatus(1) == 101) ? 1 : T00DA3_A1315DCArId[0]+1);
            pr_default.close(1);
            /* Using cursor T00DA4 */
            pr_default.execute(2, new Object[] {AV7DCArId, A1316DCArDesc});
            // An insert status of 1 is taken to mean the number already exists; the message is
            // shown and nothing is committed.
            if ( pr_default.getStatus(2) == 1 )
            {
               GX_msglist.addItem("Ya existe el área "+StringUtil.LTrimStr( (decimal)(AV7DCArId), 4, 0)+".", 1, "");
               AnyError = 1;
            }
         }
         else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            /* Using cursor T00DA5 */
            pr_default.execute(3, new Object[] {A1316DCArDesc, AV7DCArId});
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            /* Using cursor T00DA7 */
            pr_default.execute(5, new Object[] {AV7DCArId});
            // Any department row for this area blocks the delete; T00DA7 fetches at most one row
            // to find out.
            if ( pr_default.getStatus(5) != 101 )
            {
               GX_msglist.addItem("El área tiene departamentos: no se puede eliminar.", 1, "");
               AnyError = 1;
            }
            // The check cursor is closed before the delete cursor runs.
            pr_default.close(5);
            if ( AnyError == 0 )
            {
               /* Using cursor T00DA6 */
               pr_default.execute(4, new Object[] {AV7DCArId});
            }
         }
         // On success the work is committed and the area number is returned to the caller. In INS
         // mode that is the new number, otherwise the number from the URL; nUserReturn then ends
         // the popup.
         if ( AnyError == 0 )
         {
            context.CommitDataStores("dcarea",pr_default);
            context.setWebReturnParms(new Object[] {(short)AV7DCArId});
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
         // For mode UPD and area 7 this gives "dcarea.aspxUPD,7". A checksum is appended, and the
         // whole string is encrypted with GXKey after the "?", which is how the next POST gets the
         // mode and number back.
         GXEncryptionTmp = "dcarea.aspx"+UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.LTrimStr(AV7DCArId,4,0));
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+formatLink("dcarea.aspx")+"?"+UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
         // Starts empty; the buttons put their event name here before posting.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div class=\"gx-ct-body Form-fx\">") ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCKDCARDESC", "Descripción", "", "", "", "'"+""+"'"+",false,"+"'"+""+"'", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_DCArea.htm");
         // The field is disabled in DLT mode, so the description shows but can't be changed before
         // deleting. Its width of 40 matches the 40-character column.
         GxWebStd.gx_single_line_edit( context, "DCARDESC", StringUtil.RTrim( A1316DCArDesc), StringUtil.RTrim( A1316DCArDesc), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? 0 : 1), 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_DCArea.htm");
         context.WriteHtmlText( "<p>") ;
         // The event names EENTER. and ECANCEL. must match the strings tested in DispatchEvents.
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
         return "DCArea" ;
      }

      public override string GetPgmdesc( )
      {
         return "Área" ;
      }

      /// <summary>
      /// Closes the connections only for the instance that opened its own context.
      /// </summary>
      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         initialized = 1;
         Form = new GXWebForm();
         Form.Caption = "Área";
         Gx_mode = "";
         A1316DCArDesc = "";
         sEvt = "";
         GXKey = "";
         GXEncryptionTmp = "";
         T00DA2_A1315DCArId = new short[1] ;
         T00DA2_A1316DCArDesc = new string[] {""} ;
         T00DA3_A1315DCArId = new short[1] ;
         T00DA7_A1317DCDepId = new short[1] ;
         // The inner arrays match cursors 0 to 5 by position. The three update cursors (2 to 4)
         // fetch nothing, so their lists are empty.
         pr_default = new DataStoreProvider(context, new dcarea__default(),
            new Object[][] {
                new Object[] {
               T00DA2_A1315DCArId, T00DA2_A1316DCArDesc
               }
               , new Object[] {
               T00DA3_A1315DCArId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T00DA7_A1317DCDepId
               }
            }
         );
      }

      /// <summary>
      /// Stays 0 until initialize runs.
      /// </summary>
      private int initialized ;
      private short AnyError ;
      /// <summary>
      /// Comes from the URL; in INS mode btn_enter replaces it with the new number.
      /// </summary>
      private short AV7DCArId ;
      private string Gx_mode ;
      private string A1316DCArDesc ;
      private string sEvt ;
      /// <summary>
      /// The decrypted session key, set on every request before the form is rendered.
      /// </summary>
      private string GXKey ;
      private string GXEncryptionTmp ;
      private GXWebForm Form ;
      private IDataStoreProvider pr_default ;
      private short[] T00DA2_A1315DCArId ;
      private string[] T00DA2_A1316DCArDesc ;
      private short[] T00DA3_A1315DCArId ;
      private short[] T00DA7_A1317DCDepId ;
   }

   /// <summary>
   /// Holds the six statements of the page, indexed as pr_default uses them. Cursors 0, 1 and 5
   /// read rows; cursors 2 to 4 insert, update and delete.
   /// </summary>
   public class dcarea__default : DataStoreHelperBase, IDataStoreHelper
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
       };
      }

      /// <summary>
      /// Static and built once, by the first call that finds it null.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmT00DA2;
            prmT00DA2 = new Object[] {
            new ParDef("@DCArId",GXType.Int16,4,0)
            };
            Object[] prmT00DA3;
            prmT00DA3 = new Object[] {
            };
            Object[] prmT00DA4;
            prmT00DA4 = new Object[] {
            new ParDef("@DCArId",GXType.Int16,4,0) ,
            new ParDef("@DCArDesc",GXType.NChar,40,0)
            };
            // Parameter order follows the SQL text, so the update takes the description first and
            // the number second, as btn_enter passes them.
            Object[] prmT00DA5;
            prmT00DA5 = new Object[] {
            new ParDef("@DCArDesc",GXType.NChar,40,0) ,
            new ParDef("@DCArId",GXType.Int16,4,0)
            };
            Object[] prmT00DA6;
            prmT00DA6 = new Object[] {
            new ParDef("@DCArId",GXType.Int16,4,0)
            };
            Object[] prmT00DA7;
            prmT00DA7 = new Object[] {
            new ParDef("@DCArId",GXType.Int16,4,0)
            };
            // T00DA3 returns only the highest area number, and T00DA7 returns only whether one
            // department of the area exists.
            def= new CursorDef[] {
                new CursorDef("T00DA2", "SELECT [DCArId], [DCArDesc] FROM [DCArea] WITH (NOLOCK) WHERE [DCArId] = @DCArId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00DA2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00DA3", "SELECT TOP 1 [DCArId] FROM [DCArea] WITH (NOLOCK) ORDER BY [DCArId] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT00DA3,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T00DA4", "INSERT INTO [DCArea]([DCArId], [DCArDesc]) VALUES(@DCArId, @DCArDesc)", GxErrorMask.GX_NOMASK,prmT00DA4)
               ,new CursorDef("T00DA5", "UPDATE [DCArea] SET [DCArDesc]=@DCArDesc  WHERE [DCArId] = @DCArId", GxErrorMask.GX_NOMASK,prmT00DA5)
               ,new CursorDef("T00DA6", "DELETE FROM [DCArea]  WHERE [DCArId] = @DCArId", GxErrorMask.GX_NOMASK,prmT00DA6)
               ,new CursorDef("T00DA7", "SELECT TOP 1 [DCDepId] FROM [DCDepart] WITH (NOLOCK) WHERE [DCArId] = @DCArId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00DA7,1, GxCacheFrequency.OFF ,true,true )
            };
         }
      }

      /// <summary>
      /// Only the reading cursors have cases here, since the update cursors never return rows.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  ((string[]) buf[1])[0] = rslt.getString(2, 40) ;
                  return;
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  return;
               case 5 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  return;
         }
      }
   }

}
