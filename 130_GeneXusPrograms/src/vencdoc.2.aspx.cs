/*
 * Builds and configures a web panel that lists documents in a paged, read-only grid. sendrow_552
 * emits one grid row at a time. It picks the row's background style and CSS line class, writes
 * table markup only when the container is wrapped, and adds seven cells from the current row
 * variables. It then appends the row and advances the row index. init_web_controls names the combo
 * boxes and the checkbox, loads their items and coerces the bound variables to valid values.
 * initialize_properties sets control and grid defaults, calling init_default_properties first so
 * that internal control names exist before anything uses them.
 */
using System ;
using GeneXus.Application ;
using GeneXus.Utils ;
using GeneXus.Http ;
using GeneXus.WebControls ;
namespace GeneXus.Programs {
   public partial class vencdoc : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void sendrow_552( )
      {
         // Runs here for the current index and again at the end of the method after the index has
         // advanced.
         SubsflControlProps_552( ) ;
         WB4X0( ) ;
         // Rows beyond the page size are dropped after WB4X0 has already run, but before any row
         // or markup is created. For example, with 10 records per page, index 11 returns without
         // adding anything.
         if ( ( nGXsfl_55_idx > subGridvencdoc_fnc_Recordsperpage( ) ) )
         {
            return  ;
         }
         GridvencdocRow = GXWebRow.GetNew(context,GridvencdocContainer);
         // Only style values 0 to 3 are handled. Any other value leaves Backstyle, Backcolor and
         // Linesclass as the previous row set them. initialize_properties sets style 3, so the
         // report branch is the default.
         if ( subGridvencdoc_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGridvencdoc_Backstyle = 0;
            // Linesclass changes only when a grid class is set. With an empty class, it keeps
            // whatever value it already had.
            if ( StringUtil.StrCmp(subGridvencdoc_Class, "") != 0 )
            {
               subGridvencdoc_Linesclass = subGridvencdoc_Class+"Odd";
            }
         }
         else if ( subGridvencdoc_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGridvencdoc_Backstyle = 0;
            subGridvencdoc_Backcolor = subGridvencdoc_Allbackcolor;
            if ( StringUtil.StrCmp(subGridvencdoc_Class, "") != 0 )
            {
               subGridvencdoc_Linesclass = subGridvencdoc_Class+"Uniform";
            }
         }
         else if ( subGridvencdoc_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGridvencdoc_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridvencdoc_Class, "") != 0 )
            {
               subGridvencdoc_Linesclass = subGridvencdoc_Class+"Odd";
            }
            // Header style uses one fixed color for every row, unlike the report style below,
            // which alternates.
            subGridvencdoc_Backcolor = (int)(0x00FFFAFA);
         }
         else if ( subGridvencdoc_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGridvencdoc_Backstyle = 1;
            // The report style alternates by index parity. With the default class "Grid", index 2
            // gets the even color and "GridEven", and index 3 gets the other color and "GridOdd".
            if ( ((int)((nGXsfl_55_idx) % (2))) == 0 )
            {
               subGridvencdoc_Backcolor = (int)(0x00E5E5E5);
               if ( StringUtil.StrCmp(subGridvencdoc_Class, "") != 0 )
               {
                  subGridvencdoc_Linesclass = subGridvencdoc_Class+"Even";
               }
            }
            else
            {
               subGridvencdoc_Backcolor = (int)(0x00FFFAFA);
               if ( StringUtil.StrCmp(subGridvencdoc_Class, "") != 0 )
               {
                  subGridvencdoc_Linesclass = subGridvencdoc_Class+"Odd";
               }
            }
         }
         // Raw tr and td opening markup is written only in wrapped mode. No closing tags are
         // written in this method.
         if ( GridvencdocContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr "+" class=\""+subGridvencdoc_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_55_idx+"\">") ;
         }
         if ( GridvencdocContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         ROClassString = "AttributeLink" ;
         // The name cell is the only one rendered with the link class and the Link and Linktarget
         // values. initialize_properties sets these to empty and sets its Enabled flag to 0.
         GridvencdocRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavFunapenom_Internalname,StringUtil.RTrim( AV18FunApeNom),(string)"",(string)"",(string)"'',false,''",(string)edtavFunapenom_Link,(string)edtavFunapenom_Linktarget,(string)"",(string)"",(string)edtavFunapenom_Jsonclick,(short)0,(string)"AttributeLink",(string)"",ROClassString,(string)"",(string)"",(short)-1,(int)edtavFunapenom_Enabled,(short)0,(string)"text",(string)"",(short)200,(string)"px",(short)17,(string)"px",(short)35,(short)0,(short)0,(short)55,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
         if ( GridvencdocContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         ROClassString = "Attribute" ;
         // The date is formatted with the "99/99/99" picture and passed as both the value and the
         // displayed text, so the raw date is not sent.
         GridvencdocRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDocvto_Internalname,context.localUtil.Format(AV48DocVto, "99/99/99"),context.localUtil.Format( AV48DocVto, "99/99/99"),(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavDocvto_Jsonclick,(short)0,(string)"Attribute",(string)"",ROClassString,(string)"",(string)"",(short)-1,(int)edtavDocvto_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)8,(short)0,(short)0,(short)55,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,(string)""});
         if ( GridvencdocContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         ROClassString = "Attribute" ;
         // Like the other text cells, the value is right-trimmed before it is sent.
         GridvencdocRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavTdocdes_Internalname,StringUtil.RTrim( AV52TDocDes),(string)"",(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavTdocdes_Jsonclick,(short)0,(string)"Attribute",(string)"",ROClassString,(string)"",(string)"",(short)-1,(int)edtavTdocdes_Enabled,(short)0,(string)"text",(string)"",(short)112,(string)"px",(short)17,(string)"px",(short)20,(short)0,(short)0,(short)55,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
         if ( GridvencdocContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         ROClassString = "Attribute" ;
         GridvencdocRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDocnro_Internalname,StringUtil.RTrim( AV47DocNro),(string)"",(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavDocnro_Jsonclick,(short)0,(string)"Attribute",(string)"",ROClassString,(string)"",(string)"",(short)-1,(int)edtavDocnro_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)20,(short)0,(short)0,(short)55,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
         if ( GridvencdocContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         ROClassString = "Attribute" ;
         // The raw right-trimmed value is the cell value, while the displayed text goes through
         // the "@!" picture.
         GridvencdocRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDoccat_Internalname,StringUtil.RTrim( AV46DocCat),StringUtil.RTrim( context.localUtil.Format( AV46DocCat, "@!")),(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavDoccat_Jsonclick,(short)0,(string)"Attribute",(string)"",ROClassString,(string)"",(string)"",(short)-1,(int)edtavDoccat_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)10,(short)0,(short)0,(short)55,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
         if ( GridvencdocContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         ROClassString = "Attribute" ;
         // Unlike the other text cells, the email value is passed without RTrim.
         GridvencdocRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavFunemail_Internalname,(string)AV19FunEmail,(string)"",(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavFunemail_Jsonclick,(short)0,(string)"Attribute",(string)"",ROClassString,(string)"",(string)"",(short)-1,(int)edtavFunemail_Enabled,(short)0,(string)"text",(string)"",(short)410,(string)"px",(short)17,(string)"px",(short)80,(short)0,(short)0,(short)55,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
         if ( GridvencdocContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         ROClassString = "Attribute" ;
         GridvencdocRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavTradesc_Internalname,StringUtil.RTrim( AV53TraDesc),(string)"",(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtavTradesc_Jsonclick,(short)0,(string)"Attribute",(string)"",ROClassString,(string)"",(string)"",(short)-1,(int)edtavTradesc_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)20,(short)0,(short)0,(short)55,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
         // Hashes are sent after all cells are added and before the row joins the container.
         send_integrity_lvl_hashes4X2( ) ;
         GridvencdocContainer.AddRow(GridvencdocRow);
         // The index wraps to 1 only on the last page when the next index would exceed the page
         // size. For example, with 10 rows per page, index 10 on the last page becomes 1. On other
         // pages it becomes 11, which the page-size check at the top then rejects.
         nGXsfl_55_idx = ((subGridvencdoc_Islastpage==1)&&(nGXsfl_55_idx+1>subGridvencdoc_fnc_Recordsperpage( )) ? 1 : nGXsfl_55_idx+1);
         // The text form is zero-padded to four digits, so 7 becomes "0007". This is the value
         // written into the gxrow attribute.
         sGXsfl_55_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_55_idx), 4, 0), 4, "0");
         // Called again so that the per-row properties follow the new index.
         SubsflControlProps_552( ) ;
      }

      /// <summary>
      /// Sets up the named combo boxes and the checkbox. Each bound variable is written back
      /// through AssignAttri after it is normalised.
      /// </summary>
      protected void init_web_controls( )
      {
         dynavTdocid.Name = "vTDOCID";
         dynavTdocid.WebTags = "";
         cmbavOrden.Name = "vORDEN";
         cmbavOrden.WebTags = "";
         // The order combo offers only values 1 and 2.
         cmbavOrden.addItem("1", "Funcionario", 0);
         cmbavOrden.addItem("2", "Vencimiento", 0);
         if ( cmbavOrden.ItemCount > 0 )
         {
            // The current value is formatted to one digit, passed through getValidValue, and
            // parsed back into a short. This runs only when the combo has items.
            AV50Orden = (short)(NumberUtil.Val( cmbavOrden.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV50Orden), 1, 0))), "."));
            AssignAttri("", false, "AV50Orden", StringUtil.Str( (decimal)(AV50Orden), 1, 0));
         }
         cmbavAlertara.Name = "vALERTARA";
         cmbavAlertara.WebTags = "";
         cmbavAlertara.addItem("1", "Si", 0);
         // The alert combo's values are 1, 3 and 4. There is no 2.
         cmbavAlertara.addItem("3", "No", 0);
         cmbavAlertara.addItem("4", "Todos", 0);
         if ( cmbavAlertara.ItemCount > 0 )
         {
            // The value is formatted with two digits here, while the order value uses one.
            AV12AlertarA = (short)(NumberUtil.Val( cmbavAlertara.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV12AlertarA), 2, 0))), "."));
            AssignAttri("", false, "AV12AlertarA", StringUtil.LTrimStr( (decimal)(AV12AlertarA), 2, 0));
         }
         chkavAgregaregistro.Name = "vAGREGAREGISTRO";
         chkavAgregaregistro.WebTags = "";
         chkavAgregaregistro.Caption = "";
         AssignProp("", false, chkavAgregaregistro_Internalname, "TitleCaption", chkavAgregaregistro.Caption, true);
         // The checkbox's CheckedValue is the string "false".
         chkavAgregaregistro.CheckedValue = "false";
         // Converting the flag to a string and back normalises it before it is published to the
         // client.
         AV45AgregaRegistro = StringUtil.StrToBool( StringUtil.BoolToStr( AV45AgregaRegistro));
         AssignAttri("", false, "AV45AgregaRegistro", AV45AgregaRegistro);
      }

      /// <summary>
      /// Maps each control field to its internal name. sendrow_552 passes the edtav*_Internalname
      /// values as the first argument of each cell, so these must be assigned before any rows are
      /// sent. initialize_properties calls this method first for that reason.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblock7_Internalname = "TEXTBLOCK7";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         dynavTdocid_Internalname = "vTDOCID";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         cmbavOrden_Internalname = "vORDEN";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         lblTextblock13_Internalname = "TEXTBLOCK13";
         edtavDocvtodesde_Internalname = "vDOCVTODESDE";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         edtavDocvtohasta_Internalname = "vDOCVTOHASTA";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         cmbavAlertara_Internalname = "vALERTARA";
         tblTable6_Internalname = "TABLE6";
         grpGroup1_Internalname = "GROUP1";
         edtavFunapenom_Internalname = "vFUNAPENOM";
         edtavDocvto_Internalname = "vDOCVTO";
         edtavTdocdes_Internalname = "vTDOCDES";
         edtavDocnro_Internalname = "vDOCNRO";
         edtavDoccat_Internalname = "vDOCCAT";
         edtavFunemail_Internalname = "vFUNEMAIL";
         edtavTradesc_Internalname = "vTRADESC";
         lblTbcantregistros_Internalname = "TBCANTREGISTROS";
         edtavCant_Internalname = "vCANT";
         bttBtnalertas_Internalname = "BTNALERTAS";
         bttBtnexportar_Internalname = "BTNEXPORTAR";
         bttBtnpref_Internalname = "BTNPREF";
         bttBtnenvant_Internalname = "BTNENVANT";
         bttButton4_Internalname = "BUTTON4";
         tblTable4_Internalname = "TABLE4";
         tblTable2_Internalname = "TABLE2";
         tblTableborde_Internalname = "TABLEBORDE";
         tblTable5_Internalname = "TABLE5";
         tblTablemain_Internalname = "TABLEMAIN";
         edtavServidorcontrasenia_Internalname = "vSERVIDORCONTRASENIA";
         edtavRetnenvio_Internalname = "vRETNENVIO";
         edtavEcoidenvio_Internalname = "vECOIDENVIO";
         chkavAgregaregistro_Internalname = "vAGREGAREGISTRO";
         edtavRespuesta_Internalname = "vRESPUESTA";
         edtavAdm_Internalname = "vADM";
         edtavFun_Internalname = "vFUN";
         tblOcultas_Internalname = "OCULTAS";
         Form.Internalname = "FORM";
         subGridvencdoc_Internalname = "GRIDVENCDOC";
      }

      /// <summary>
      /// Sets the theme, control defaults and grid defaults that the rendering methods read.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         // JS output is disabled during SPA requests while defaults are set. It is re-enabled at
         // the end of the method, so these two calls must stay paired.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         chkavAgregaregistro.Caption = "";
         // Every Jsonclick handler starts empty.
         edtavTradesc_Jsonclick = "";
         edtavFunemail_Jsonclick = "";
         edtavDoccat_Jsonclick = "";
         edtavDocnro_Jsonclick = "";
         edtavTdocdes_Jsonclick = "";
         edtavDocvto_Jsonclick = "";
         edtavFunapenom_Jsonclick = "";
         cmbavAlertara_Jsonclick = "";
         edtavDocvtohasta_Jsonclick = "";
         edtavDocvtodesde_Jsonclick = "";
         cmbavOrden_Jsonclick = "";
         dynavTdocid_Jsonclick = "";
         bttBtnenvant_Visible = 1;
         bttBtnpref_Visible = 1;
         bttBtnalertas_Enabled = 1;
         bttBtnalertas_Visible = 1;
         edtavCant_Jsonclick = "";
         edtavCant_Enabled = 1;
         subGridvencdoc_Allowcollapsing = 0;
         subGridvencdoc_Allowselection = 0;
         // Every grid column starts disabled, which keeps the listed rows read-only.
         edtavTradesc_Enabled = 0;
         edtavFunemail_Enabled = 0;
         edtavDoccat_Enabled = 0;
         edtavDocnro_Enabled = 0;
         edtavTdocdes_Enabled = 0;
         edtavDocvto_Enabled = 0;
         edtavFunapenom_Linktarget = "";
         edtavFunapenom_Link = "";
         edtavFunapenom_Enabled = 0;
         subGridvencdoc_Header = "";
         // The class "Grid" is the prefix for the row classes, such as "GridOdd", "GridEven" and
         // "GridUniform", built in sendrow_552.
         subGridvencdoc_Class = "Grid";
         edtavFun_Jsonclick = "";
         edtavAdm_Jsonclick = "";
         edtavRespuesta_Jsonclick = "";
         edtavEcoidenvio_Jsonclick = "";
         edtavRetnenvio_Jsonclick = "";
         edtavServidorcontrasenia_Jsonclick = "";
         bttBtnalertas_Class = "SpecialButtons";
         tblOcultas_Visible = 1;
         // Style 3 selects the alternating report colors in sendrow_552.
         subGridvencdoc_Backcolorstyle = 3;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Documentos próximos a vencer";
         // The grid starts with 10 rows per page.
         subGridvencdoc_Rows = 10;
         // The message list display mode is set to 1.
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Always reports that Ajax events are supported.
      /// </summary>
      public override bool SupportAjaxEvent()
      {
         return true ;
      }

      public override string AjaxOnSessionTimeout( )
      {
         // The session-timeout behaviour is the fixed string "Warn".
         return "Warn";
      }

   }
}
