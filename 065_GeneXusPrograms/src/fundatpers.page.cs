using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The pieces of the employee's personal data (a transaction component) that its other files
   /// call and that no part holds: the constructors, execute, the request run by itself (its
   /// window, fundatpers.aspx?mode,FunId, encrypted as its callers give it), the making of its
   /// combos, the delete controls and the level's before/after hooks, and the form: plain HTML,
   /// each control posted under its internal name, the state in the hidden fields of
   /// SendCloseFormHiddens.
   /// </summary>
   public partial class fundatpers : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      public fundatpers( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public fundatpers( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_Gx_mode ,
                           int aP1_FunId )
      {
         this.Gx_mode = aP0_Gx_mode;
         this.AV8FunId = aP1_FunId;
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         cmbFunSexo = new GXCombobox();
         cmbFunNaciona = new GXCombobox();
         cmbFunEstCivi = new GXCombobox();
         cmbFunActEgr = new GXCombobox();
      }

      /// <summary>The properties of the controls, and the combos' items filled anew.</summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         cmbFunSexo.removeAllItems();
         cmbFunNaciona.removeAllItems();
         cmbFunEstCivi.removeAllItems();
         cmbFunActEgr.removeAllItems();
         init_web_controls( ) ;
      }

      /// <summary>
      /// Run by itself (the window that the record's "Modificar datos personales" opens,
      /// fundatpers.aspx?mode,FunId), the component starts, runs its event and writes the whole
      /// page.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
            initialized = 1;
         }
         gxfirstwebparm = GetFirstPar( "Mode");
         if ( ( StringUtil.Len( gxfirstwebparm) > 0 ) && ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 ) )
         {
            Gx_mode = gxfirstwebparm;
            AV8FunId = (int)(NumberUtil.Val( GetNextPar( ), "."));
         }
         INITENV( ) ;
         INITTRN( ) ;
         UserMain( ) ;
         if ( GxWebError == 0 )
         {
            RenderHtmlHeaders( ) ;
            Draw( ) ;
         }
         cleanup();
      }

      /// <summary>
      /// The delete's formulas: the names of the localities of birth and of the home, with their
      /// countries and departments, for the audit line and the form. The checks of the rows that
      /// hang on the employee (cursors T002V35 to T002V61) are in no part.
      /// </summary>
      protected void OnDeleteControls2V42( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Delete mode formulas */
            /* Using cursor T002V29 */
            pr_default.execute(27, new Object[] {n1119LclNacId, A1119LclNacId});
            A1120LclNacNom = T002V29_A1120LclNacNom[0];
            A1122PaiNacId = T002V29_A1122PaiNacId[0];
            A1124DptNacId = T002V29_A1124DptNacId[0];
            pr_default.close(27);
            /* Using cursor T002V30 */
            pr_default.execute(28, new Object[] {A1122PaiNacId});
            A1123PaiNacNom = T002V30_A1123PaiNacNom[0];
            AssignAttri(sPrefix, false, "A1123PaiNacNom", A1123PaiNacNom);
            pr_default.close(28);
            /* Using cursor T002V31 */
            pr_default.execute(29, new Object[] {A1122PaiNacId, A1124DptNacId});
            A1125DptNacNom = T002V31_A1125DptNacNom[0];
            AssignAttri(sPrefix, false, "A1125DptNacNom", A1125DptNacNom);
            pr_default.close(29);
            /* Using cursor T002V32 */
            pr_default.execute(30, new Object[] {n1130LclDomId, A1130LclDomId});
            A1131LclDomNom = T002V32_A1131LclDomNom[0];
            A1126PaiDomId = T002V32_A1126PaiDomId[0];
            A1128DptDomId = T002V32_A1128DptDomId[0];
            pr_default.close(30);
            /* Using cursor T002V33 */
            pr_default.execute(31, new Object[] {A1126PaiDomId});
            A1127PaiDomNom = T002V33_A1127PaiDomNom[0];
            AssignAttri(sPrefix, false, "A1127PaiDomNom", A1127PaiDomNom);
            pr_default.close(31);
            /* Using cursor T002V34 */
            pr_default.execute(32, new Object[] {A1126PaiDomId, A1128DptDomId});
            A1129DptDomNom = T002V34_A1129DptDomNom[0];
            AssignAttri(sPrefix, false, "A1129DptDomNom", A1129DptDomNom);
            pr_default.close(32);
         }
      }

      /// <summary>
      /// Ends the transaction: commits when there were no errors (and marks it ended, so AfterTrn
      /// runs the After Trn event) and rolls back otherwise.
      /// </summary>
      protected void EndLevel2V42( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete2V42( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(1);
            context.CommitDataStores("fundatpers",pr_default);
            if ( AnyError == 0 )
            {
               ConfirmValues2V0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(1);
            context.RollbackDataStores("fundatpers",pr_default);
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      protected void AfterConfirm2V42( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert2V42( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate2V42( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete2V42( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete2V42( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate2V42( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Writes the form: the messages, the number with the photo, the names, sex, nationality,
      /// civil status and state, the home (address, locality typed by its name, its department and
      /// country, postal code), the phones and mails, the birth date with the age and the locality
      /// of birth, then the Confirmar button (hidden in display mode) and the hidden state.
      /// </summary>
      protected void Draw( )
      {
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         disable_std_buttons( ) ;
         enableDisable( ) ;
         set_caption( ) ;
         RenderHtmlOpenForm( ) ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", sPrefix, "false");
         TempTags = "";
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         wb_label_2V42( lblTextblockfunid_Internalname, "Funcionario", 1) ;
         wb_edit_2V42( edtFunId_Internalname, StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0), 9, 1, edtFunId_Enabled) ;
         GxWebStd.gx_bitmap( context, imgFoto_Internalname, imgFoto_Bitmap, "", "", "", context.GetTheme( ), imgFoto_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 0, "", "", "", "Image", "", "", "", "", "", "", "", 0, false, false, "", "");
         wb_end_2V42( ) ;
         wb_label_2V42( lblTextblockfunape1_Internalname, "Primer nombre", 1) ;
         wb_edit_2V42( edtFunNom1_Internalname, StringUtil.RTrim( A85FunNom1), 30, 1, edtFunNom1_Enabled) ;
         wb_end_2V42( ) ;
         wb_label_2V42( lblTextblockfunape3_Internalname, "Segundo nombre", 1) ;
         wb_edit_2V42( edtFunNom2_Internalname, StringUtil.RTrim( A86FunNom2), 30, 1, edtFunNom2_Enabled) ;
         wb_end_2V42( ) ;
         wb_label_2V42( lblTextblockfunnom2_Internalname, "Primer apellido", 1) ;
         wb_edit_2V42( edtFunApe1_Internalname, StringUtil.RTrim( A87FunApe1), 30, 1, edtFunApe1_Enabled) ;
         wb_end_2V42( ) ;
         wb_label_2V42( lblTextblockfunnom7_Internalname, "Segundo apellido", 1) ;
         wb_edit_2V42( edtFunApe2_Internalname, StringUtil.RTrim( A88FunApe2), 30, 1, edtFunApe2_Enabled) ;
         wb_end_2V42( ) ;
         wb_label_2V42( lblTextblockfunsexo_Internalname, "Sexo", 1) ;
         GxWebStd.gx_combobox_ctrl1( context, cmbFunSexo, cmbFunSexo_Internalname, StringUtil.RTrim( A504FunSexo), 1, cmbFunSexo_Jsonclick, 0, "", "char", "", 1, cmbFunSexo.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags, "", true, 0, "HLP_FunDatPers.htm");
         wb_end_2V42( ) ;
         wb_label_2V42( lblTextblockfunnacionalidad_Internalname, "Nacionalidad", 1) ;
         GxWebStd.gx_combobox_ctrl1( context, cmbFunNaciona, cmbFunNaciona_Internalname, StringUtil.RTrim( A505FunNaciona), 1, cmbFunNaciona_Jsonclick, 0, "", "char", "", 1, cmbFunNaciona.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags, "", true, 0, "HLP_FunDatPers.htm");
         wb_end_2V42( ) ;
         wb_label_2V42( lblTextblockfunestcivil_Internalname, "Estado civil", 1) ;
         GxWebStd.gx_combobox_ctrl1( context, cmbFunEstCivi, cmbFunEstCivi_Internalname, StringUtil.RTrim( A509FunEstCivi), 1, cmbFunEstCivi_Jsonclick, 0, "", "char", "", 1, cmbFunEstCivi.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags, "", true, 0, "HLP_FunDatPers.htm");
         wb_end_2V42( ) ;
         wb_label_2V42( lblTextblock4_Internalname, "Situación", 1) ;
         GxWebStd.gx_combobox_ctrl1( context, cmbFunActEgr, cmbFunActEgr_Internalname, StringUtil.RTrim( A118FunActEgr), 1, cmbFunActEgr_Jsonclick, 0, "", "char", "", 1, cmbFunActEgr.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags, "", true, 0, "HLP_FunDatPers.htm");
         wb_end_2V42( ) ;
         wb_label_2V42( lblTextblockfunnom3_Internalname, "Domicilio", 1) ;
         wb_edit_2V42( edtFunDomici3_Internalname, StringUtil.RTrim( A1121FunDomici3), 80, 1, edtFunDomici3_Enabled) ;
         wb_end_2V42( ) ;
         wb_label_2V42( lblTextblockfunnom4_Internalname, "Localidad", 1) ;
         wb_edit_2V42( edtLclDomId_Internalname, StringUtil.RTrim( A1131LclDomNom), 50, 1, edtLclDomId_Enabled) ;
         wb_end_2V42( ) ;
         wb_label_2V42( lblTextblockfunnom6_Internalname, "Departamento", 1) ;
         wb_edit_2V42( edtDptDomNom_Internalname, StringUtil.RTrim( A1129DptDomNom), 50, 1, edtDptDomNom_Enabled) ;
         wb_end_2V42( ) ;
         wb_label_2V42( lblTextblockfunnom5_Internalname, "País", 1) ;
         wb_edit_2V42( edtPaiDomNom_Internalname, StringUtil.RTrim( A1127PaiDomNom), 50, 1, edtPaiDomNom_Enabled) ;
         wb_end_2V42( ) ;
         wb_label_2V42( lblTextblockfuntelef2_Internalname, "Código postal", 1) ;
         wb_edit_2V42( edtFunCp_Internalname, ((0==A534FunCp) ? "" : StringUtil.LTrimStr( (decimal)(A534FunCp), 8, 0)), 8, 1, edtFunCp_Enabled) ;
         wb_end_2V42( ) ;
         wb_label_2V42( lblTextblockfuntelef_Internalname, "Teléfono", 1) ;
         wb_edit_2V42( edtFunTelef_Internalname, StringUtil.RTrim( A500FunTelef), 20, 1, edtFunTelef_Enabled) ;
         wb_end_2V42( ) ;
         wb_label_2V42( lblTextblock1_Internalname, "Celular", 1) ;
         wb_edit_2V42( edtFunCelular_Internalname, StringUtil.RTrim( A1379FunCelular), 20, 1, edtFunCelular_Enabled) ;
         wb_end_2V42( ) ;
         wb_label_2V42( lblTextblockfuntelef3_Internalname, "Correo-e", 1) ;
         wb_edit_2V42( edtFunEmail_Internalname, StringUtil.RTrim( A535FunEmail), 45, 1, edtFunEmail_Enabled) ;
         wb_end_2V42( ) ;
         wb_label_2V42( lblTextblockfuntelef4_Internalname, "Correo-e institucional", 1) ;
         wb_edit_2V42( edtFunEmailIn_Internalname, StringUtil.RTrim( A1568FunEmailIn), 45, 1, edtFunEmailIn_Enabled) ;
         wb_end_2V42( ) ;
         wb_label_2V42( lblTextblockfunnacim_Internalname, "Nacimiento", 1) ;
         wb_edit_2V42( edtFunNacim_Internalname, context.localUtil.Format(A503FunNacim, "99/99/9999"), 10, 1, edtFunNacim_Enabled) ;
         GxWebStd.gx_label_ctrl( context, lblLbledad_Internalname, "Edad", "", "", lblLbledad_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "TextBlock", 0, "", lblLbledad_Visible, 1, 0, 0, "HLP_FunDatPers.htm");
         wb_edit_2V42( edtFunEdad_Internalname, StringUtil.LTrimStr( (decimal)(A1170FunEdad), 3, 0), 3, edtFunEdad_Visible, edtFunEdad_Enabled) ;
         wb_end_2V42( ) ;
         wb_label_2V42( lblTextblockfunnom8_Internalname, "Localidad de nacimiento", 1) ;
         wb_edit_2V42( edtLclNacId_Internalname, StringUtil.RTrim( A1120LclNacNom), 50, 1, edtLclNacId_Enabled) ;
         wb_end_2V42( ) ;
         wb_label_2V42( lblTextblockfunnom10_Internalname, "Departamento", 1) ;
         wb_edit_2V42( edtDptNacNom_Internalname, StringUtil.RTrim( A1125DptNacNom), 50, 1, edtDptNacNom_Enabled) ;
         wb_end_2V42( ) ;
         wb_label_2V42( lblTextblockfunnom9_Internalname, "País", 1) ;
         wb_edit_2V42( edtPaiNacNom_Internalname, StringUtil.RTrim( A1123PaiNacNom), 50, 1, edtPaiNacNom_Enabled) ;
         wb_end_2V42( ) ;
         /* The button (the cancel and help buttons have no server event) */
         context.WriteHtmlText( "<tr"+((tblTblbuttons_Visible==0) ? " style=\"display:none;\"" : "")+"><td colspan=\"2\">") ;
         ClassString = "BtnEnter";
         StyleString = "";
         GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "", "Confirmar", bttButton1_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttButton1_Visible, bttButton1_Enabled, "standard", "'"+sPrefix+"',false,'"+sPrefix+"EENTER.'", TempTags, "", context.GetButtonType( ), "HLP_FunDatPers.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</tbody></table>") ;
         RenderHtmlCloseForm2V42( ) ;
      }

      /// <summary>Opens a row of the form with its label.</summary>
      protected void wb_label_2V42( string sLabelName ,
                                    string sCaption ,
                                    int nVisible )
      {
         context.WriteHtmlText( "<tr"+((nVisible==0) ? " style=\"display:none;\"" : "")+"><td>") ;
         GxWebStd.gx_label_ctrl( context, sLabelName, sCaption, "", "", "", "'"+sPrefix+"'"+",false,"+"''", "", "TextBlock", 0, "", nVisible, 1, 0, 0, "HLP_FunDatPers.htm");
         context.WriteHtmlText( "</td><td>") ;
      }

      protected void wb_end_2V42( )
      {
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>A text field posted under its internal name.</summary>
      protected void wb_edit_2V42( string sName ,
                                   string sValue ,
                                   int nLength ,
                                   int nVisible ,
                                   int nEnabled )
      {
         GxWebStd.gx_single_line_edit( context, sName, sValue, sValue, TempTags, "", "", "", "", "", "", 0, "Attribute", "", "", "", "", nVisible, nEnabled, 0, "text", "", nLength, "chr", 1, "row", nLength, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_FunDatPers.htm");
      }
   }

}
