/*
 * Builds the rows of a grid showing items of the AV5SDTFuncionarios collection, and sets the
 * component's default control properties. Each call to sendrow_132 renders one row for the item at
 * AV38GXV1: a checkbox, id and name fields, an observations field, and two image buttons. It then
 * advances the shared row counter nGXsfl_13_idx and its padded text form sGXsfl_13_idx, which are
 * used to name each row's controls. initialize_properties calls init_default_properties, which
 * builds the prefixed internal names that the row code later reads, so it has to run before any
 * rows are sent.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Controls.WebControls;
using GeneXus.Http;
using GeneXus.Messages;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class funanotaciones : GXWebComponent, IRequiresSessionState
	{
		/// <summary>
		/// Returns true, telling the base component that Ajax event requests are accepted.
		/// </summary>
		public override bool SupportAjaxEvent ()
		{
			return true ;
		}
		/// <summary>
		/// Returns the fixed string "Warn" as the component's reaction to a session timeout during
		/// an Ajax call.
		/// </summary>
		public override string AjaxOnSessionTimeout( )
		{
			return "Warn";
		}
		/// <summary>
		/// Renders one grid row from the item at AV5SDTFuncionarios.Item(AV38GXV1); the caller
		/// positions AV38GXV1, and this method only reads the item. Past the page limit, it only
		/// refreshes control properties and calls WB5E0.
		/// </summary>
		protected void sendrow_132( )
		{
			// Control properties are refreshed for the current index before the row is built, and
			// again after the index advances at the end.
			this.SubsflControlProps_132( ) ;
			WB5E0( ) ;
			// A row is emitted only while the index is within records per page; with a page of 10,
			// index 11 produces no row.
			if ( ( nGXsfl_13_idx <= subGrdfuncionarios_fnc_Recordsperpage( ) ) )
			{
				GrdfuncionariosRow = GXWebRow.GetNew(context, GrdfuncionariosContainer);
				// Backcolorstyle selects the background: 0 none, 1 uniform, 2 table, 3 custom
				// alternating (initialize_properties sets 3). Linesclass changes only when Class
				// is non-empty; otherwise it keeps its previous value.
				if ( subGrdfuncionarios_Backcolorstyle == 0 )
				{
					/* None style subfile background logic. */
					subGrdfuncionarios_Backstyle = 0;
					if ( StringUtil.StrCmp(subGrdfuncionarios_Class, "") != 0 )
					{
						subGrdfuncionarios_Linesclass = subGrdfuncionarios_Class+"Odd";
					}
				}
				else if ( subGrdfuncionarios_Backcolorstyle == 1 )
				{
					/* Uniform style subfile background logic. */
					subGrdfuncionarios_Backstyle = 0;
					subGrdfuncionarios_Backcolor = subGrdfuncionarios_Allbackcolor;
					if ( StringUtil.StrCmp(subGrdfuncionarios_Class, "") != 0 )
					{
						subGrdfuncionarios_Linesclass = subGrdfuncionarios_Class+"Uniform";
					}
				}
				else if ( subGrdfuncionarios_Backcolorstyle == 2 )
				{
					/* Table style subfile background logic. */
					subGrdfuncionarios_Backstyle = 1;
					if ( StringUtil.StrCmp(subGrdfuncionarios_Class, "") != 0 )
					{
						subGrdfuncionarios_Linesclass = subGrdfuncionarios_Class+"Odd";
					}
					subGrdfuncionarios_Backcolor = (int)(0xFFFAFA);
				}
				else if ( subGrdfuncionarios_Backcolorstyle == 3 )
				{
					/* Custom style */
					subGrdfuncionarios_Backstyle = 1;
					// Alternates by index parity. With Class "Grid", row 2 gets 0xE5E5E5 and
					// "GridEven", and row 3 gets 0xFFFAFA and "GridOdd".
					if ( (nGXsfl_13_idx % 2) == 0 )
					{
						subGrdfuncionarios_Backcolor = (int)(0xE5E5E5);
						if ( StringUtil.StrCmp(subGrdfuncionarios_Class, "") != 0 )
						{
							subGrdfuncionarios_Linesclass = subGrdfuncionarios_Class+"Even";
						}
					}
					else
					{
						subGrdfuncionarios_Backcolor = (int)(0xFFFAFA);
						if ( StringUtil.StrCmp(subGrdfuncionarios_Class, "") != 0 )
						{
							subGrdfuncionarios_Linesclass = subGrdfuncionarios_Class+"Odd";
						}
					}
				}
				// In wrapped mode, raw tr/td markup is written directly, and the gxrow attribute
				// carries the padded index. Otherwise, only AddColumnProperties describes the
				// cells.
				if ( GrdfuncionariosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<tr "+" class=\""+subGrdfuncionarios_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_13_idx+"\">") ;
				}
				// The first cell, holding the checkbox, is styled display:none.
				if ( GrdfuncionariosContainer.GetWrapped() == 1 )
				{
					/* Start of Columns property logic. */
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+"\""+" style=\"display:none;"+"\""+">") ;
				}
				/* Check box */
				ClassString = "Attribute";
				StyleString = "";
				// The row index is appended so each row's checkbox gets its own name; row 3 gives
				// CTLMARCADO2_0003.
				GXCCtl = "CTLMARCADO2_" + sGXsfl_13_idx;
				chkavCtlmarcado2.Name = GXCCtl;
				chkavCtlmarcado2.WebTags = "";
				chkavCtlmarcado2.Caption = "";
				AssignProp(sPrefix, false, chkavCtlmarcado2_Internalname, "TitleCaption", chkavCtlmarcado2.Caption, !bGXsfl_13_Refreshing);
				chkavCtlmarcado2.CheckedValue = "0";
				// The item's Marcado value is passed as a one-character string from StringUtil.Str
				// with length 1 and no decimals.
				GrdfuncionariosRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(String)chkavCtlmarcado2_Internalname,StringUtil.Str( (decimal)(((SdtSDTFuncionarios_SDTFuncionariosItem)AV5SDTFuncionarios.Item(AV38GXV1)).gxTpr_Marcado), 1, 0),(String)"",(String)"",(short)0,((GXWebControl)chkavCtlmarcado2).Enabled,(String)"1",(String)"",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)""});
				if ( GrdfuncionariosContainer.GetWrapped() == 1 )
				{
					/* Start of Columns property logic. */
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\""+" style=\""+""+"\""+">") ;
				}
				/* Single line edit */
				ROClassString = "Attribute";
				// Funid is passed as unseparated digits and as the left-trimmed "ZZZZZZZZ9"
				// picture. Both branches of the Enabled test use the same picture, so 42 becomes
				// "42" either way.
				GrdfuncionariosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlfunid2_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTFuncionarios_SDTFuncionariosItem)AV5SDTFuncionarios.Item(AV38GXV1)).gxTpr_Funid), 9, 0, ",", "")),StringUtil.LTrim( ((edtavCtlfunid2_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtSDTFuncionarios_SDTFuncionariosItem)AV5SDTFuncionarios.Item(AV38GXV1)).gxTpr_Funid), "ZZZZZZZZ9") : context.localUtil.Format( (decimal)(((SdtSDTFuncionarios_SDTFuncionariosItem)AV5SDTFuncionarios.Item(AV38GXV1)).gxTpr_Funid), "ZZZZZZZZ9"))),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\"",(String)"'"+sPrefix+"',false,''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlfunid2_Jsonclick,(short)0,(String)ClassString,(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCtlfunid2_Enabled,(short)0,(String)"text",(String)"1",(short)64,(String)"px",(short)17,(String)"px",(short)9,(short)0,(short)0,(short)13,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
				if ( GrdfuncionariosContainer.GetWrapped() == 1 )
				{
					/* Start of Columns property logic. */
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\""+" style=\""+""+"\""+">") ;
				}
				/* Single line edit */
				ROClassString = "Attribute";
				// The name value is right-trimmed, shown 300px wide, with 35 as its length
				// argument.
				GrdfuncionariosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlfunapenom2_Internalname,StringUtil.RTrim( ((SdtSDTFuncionarios_SDTFuncionariosItem)AV5SDTFuncionarios.Item(AV38GXV1)).gxTpr_Funapenom),(String)"",(String)"","'"+sPrefix+"',false,''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlfunapenom2_Jsonclick,(short)0,(String)ClassString,(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCtlfunapenom2_Enabled,(short)0,(String)"text",(String)"",(short)300,(String)"px",(short)17,(String)"px",(short)35,(short)0,(short)0,(short)13,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
				if ( GrdfuncionariosContainer.GetWrapped() == 1 )
				{
					/* Start of Columns property logic. */
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\""+" style=\""+""+"\""+">") ;
				}
				/* Single line edit */
				TempTags = " " + ((edtavCtledobservaciones_Enabled!=0)&&(edtavCtledobservaciones_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 17,'"+sPrefix+"',false,'"+sGXsfl_13_idx+"',13)\"" : " ");
				ROClassString = "Attribute";
				// The onblur handler uses the same enabled-and-visible test, while onchange is
				// always attached.
				GrdfuncionariosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtledobservaciones_Internalname,StringUtil.RTrim( ((SdtSDTFuncionarios_SDTFuncionariosItem)AV5SDTFuncionarios.Item(AV38GXV1)).gxTpr_Edobservaciones),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCtledobservaciones_Enabled!=0)&&(edtavCtledobservaciones_Visible!=0) ? " onblur=\";gx.evt.onblur(this,17);\"" : " "),"'"+sPrefix+"',false,''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavCtledobservaciones_Jsonclick,(short)0,(String)ClassString,(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)1,(short)0,(String)"text",(String)"",(short)300,(String)"px",(short)17,(String)"px",(short)200,(short)0,(short)0,(short)13,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
				if ( GrdfuncionariosContainer.GetWrapped() == 1 )
				{
					/* Start of Columns property logic. */
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+""+"\""+" style=\""+""+"\""+">") ;
				}
				/* Static Bitmap Variable */
				TempTags = " " + ((edtavBtnobservaciones_Enabled!=0)&&(edtavBtnobservaciones_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 18,'"+sPrefix+"',false,'',13)\"" : " ");
				ClassString = "Image";
				StyleString = "";
				// The flag is true when the local path is set, or when both the path and its GXI
				// value are empty. It is false only when the path is empty but the GXI value is
				// set.
				AV32BtnObservaciones_IsBlob = (bool)(String.IsNullOrEmpty(StringUtil.RTrim( AV32BtnObservaciones))&&String.IsNullOrEmpty(StringUtil.RTrim( AV44Btnobservaciones_GXI))||!String.IsNullOrEmpty(StringUtil.RTrim( AV32BtnObservaciones)));
				// A set local path is converted to a relative URL; otherwise the GXI value is used
				// as the URL.
				sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV32BtnObservaciones)) ? AV44Btnobservaciones_GXI : context.PathToRelativeUrl( AV32BtnObservaciones));
				// The click string names the 'OBSERVACIONES' event suffixed with the row index, so
				// the event is tied to this row.
				GrdfuncionariosRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtnobservaciones_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",(String)context.GetTheme( ),(short)-1,(short)1,(String)"",(String)edtavBtnobservaciones_Tooltiptext,(short)0,(short)-1,(short)0,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)5,(String)edtavBtnobservaciones_Jsonclick,"'"+sPrefix+"',false,'"+sPrefix+"E\\'OBSERVACIONES\\'."+sGXsfl_13_idx+"'",StyleString,ClassString,"","","","",""+TempTags,"","",(short)1,(bool)AV32BtnObservaciones_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
				if ( GrdfuncionariosContainer.GetWrapped() == 1 )
				{
					/* Start of Columns property logic. */
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+""+"\""+" style=\""+""+"\""+">") ;
				}
				/* Static Bitmap Variable */
				TempTags = " " + ((edtavBtneliminar_Enabled!=0)&&(edtavBtneliminar_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 19,'"+sPrefix+"',false,'',13)\"" : " ");
				ClassString = "Image";
				StyleString = "";
				// The same flag rule as for the observations button, applied to the delete image.
				AV19BtnEliminar_IsBlob = (bool)(String.IsNullOrEmpty(StringUtil.RTrim( AV19BtnEliminar))&&String.IsNullOrEmpty(StringUtil.RTrim( AV43Btneliminar_GXI))||!String.IsNullOrEmpty(StringUtil.RTrim( AV19BtnEliminar)));
				// The same URL choice as above, using the delete image's path and its GXI value.
				sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV19BtnEliminar)) ? AV43Btneliminar_GXI : context.PathToRelativeUrl( AV19BtnEliminar));
				// The click string names the 'ELIMINAR' event with the row index, and "Eliminar"
				// is passed where the observations button passes its tooltip.
				GrdfuncionariosRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtneliminar_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",(String)context.GetTheme( ),(short)-1,(short)1,(String)"",(String)"Eliminar",(short)0,(short)-1,(short)0,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)5,(String)edtavBtneliminar_Jsonclick,"'"+sPrefix+"',false,'"+sPrefix+"E\\'ELIMINAR\\'."+sGXsfl_13_idx+"'",StyleString,ClassString,"","","","",""+TempTags,"","",(short)1,(bool)AV19BtnEliminar_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
				send_integrity_lvl_hashes5E2( ) ;
				GrdfuncionariosContainer.AddRow(GrdfuncionariosRow);
				// The index normally increments. On the last page it wraps to 1 once it would
				// exceed records per page: with 10 per page, index 10 becomes 1 there and 11
				// elsewhere.
				nGXsfl_13_idx = ((subGrdfuncionarios_Islastpage==1)&&(nGXsfl_13_idx+1>subGrdfuncionarios_fnc_Recordsperpage( )) ? 1 : nGXsfl_13_idx+1);
				// The index is left-padded with zeros to four characters, so 7 becomes "0007";
				// control names and gxrow use this text.
				sGXsfl_13_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_13_idx), 4, 0), 4, "0");
				// The properties are refreshed so they match the index the next call will render.
				SubsflControlProps_132( ) ;
			}
			/* End function sendrow_132 */
		}

		/// <summary>
		/// Repeats sendrow_132's checkbox setup for the current sGXsfl_13_idx, naming it
		/// CTLMARCADO2_ plus the padded index with an empty caption and a CheckedValue of "0".
		/// </summary>
		protected void init_web_controls( )
		{
			GXCCtl = "CTLMARCADO2_" + sGXsfl_13_idx;
			chkavCtlmarcado2.Name = GXCCtl;
			chkavCtlmarcado2.WebTags = "";
			chkavCtlmarcado2.Caption = "";
			AssignProp(sPrefix, false, chkavCtlmarcado2_Internalname, "TitleCaption", chkavCtlmarcado2.Caption, !bGXsfl_13_Refreshing);
			chkavCtlmarcado2.CheckedValue = "0";
			/* End function init_web_controls */
		}

		/// <summary>
		/// Every internal name is sPrefix plus a fixed suffix, so instances with different prefixes
		/// get different control names. sendrow_132 reads these names.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTextblock1_Internalname = sPrefix+"TEXTBLOCK1";
			imgImgagregar3_Internalname = sPrefix+"IMGAGREGAR3";
			imgImgagregar2_Internalname = sPrefix+"IMGAGREGAR2";
			imgImgagregar4_Internalname = sPrefix+"IMGAGREGAR4";
			chkavCtlmarcado2_Internalname = sPrefix+"CTLMARCADO2";
			edtavCtlfunid2_Internalname = sPrefix+"CTLFUNID2";
			edtavCtlfunapenom2_Internalname = sPrefix+"CTLFUNAPENOM2";
			edtavCtledobservaciones_Internalname = sPrefix+"CTLEDOBSERVACIONES";
			edtavBtnobservaciones_Internalname = sPrefix+"vBTNOBSERVACIONES";
			edtavBtneliminar_Internalname = sPrefix+"vBTNELIMINAR";
			lblTextblock2_Internalname = sPrefix+"TEXTBLOCK2";
			edtavCntfuncionarios_Internalname = sPrefix+"vCNTFUNCIONARIOS";
			tblTable1_Internalname = sPrefix+"TABLE1";
			edtavFunid_Internalname = sPrefix+"vFUNID";
			edtavFunapenom_Internalname = sPrefix+"vFUNAPENOM";
			edtavListafuncionarios_Internalname = sPrefix+"vLISTAFUNCIONARIOS";
			edtavEdobservaciones_Internalname = sPrefix+"vEDOBSERVACIONES";
			tblOcultas_Internalname = sPrefix+"OCULTAS";
			Form.Internalname = sPrefix+"FORM";
			subGrdfuncionarios_Internalname = sPrefix+"GRDFUNCIONARIOS";
			/* End function init_default_properties */
		}

		public override void initialize_properties( )
		{
			// The theme and the JS-output switching happen only when sPrefix is empty. For SPA
			// requests, JS output is disabled during initialisation and re-enabled at the end.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("Humano");
				if ( context.isSpaRequest( ) )
				{
					disableJsOutput();
				}
			}
			// Internal names are set before the remaining defaults.
			init_default_properties( ) ;
			edtavBtneliminar_Jsonclick = "";
			edtavBtneliminar_Visible = -1;
			edtavBtneliminar_Enabled = 1;
			edtavBtnobservaciones_Jsonclick = "";
			edtavBtnobservaciones_Visible = -1;
			edtavBtnobservaciones_Enabled = 1;
			edtavCtledobservaciones_Jsonclick = "";
			edtavCtledobservaciones_Visible = -1;
			edtavCtledobservaciones_Enabled = 1;
			edtavCtlfunapenom2_Jsonclick = "";
			edtavCtlfunid2_Jsonclick = "";
			chkavCtlmarcado2.Caption = "";
			edtavCntfuncionarios_Jsonclick = "";
			edtavCntfuncionarios_Enabled = 1;
			subGrdfuncionarios_Allowcollapsing = 0;
			subGrdfuncionarios_Hoveringcolor = (int)(0xC0C0FF);
			subGrdfuncionarios_Allowhovering = -1;
			subGrdfuncionarios_Selectioncolor = (int)(0xFFE0C0);
			subGrdfuncionarios_Allowselection = 1;
			// These three Enabled values are set to 0 here and set again to -1 further down; the
			// later values are the ones that remain.
			edtavCtlfunapenom2_Enabled = 0;
			edtavCtlfunid2_Enabled = 0;
			chkavCtlmarcado2.Enabled = 0;
			subGrdfuncionarios_Header = "";
			edtavCtledobservaciones_Title = "Observaciones";
			subGrdfuncionarios_Class = "Grid";
			edtavFunapenom_Jsonclick = "";
			edtavFunid_Jsonclick = "";
			edtavBtnobservaciones_Tooltiptext = "Agrega observaciones del funcionario";
			// The observations title is assigned a second time, to the same value as above.
			edtavCtledobservaciones_Title = "Observaciones";
			tblOcultas_Visible = 1;
			// The value 3 selects the alternating custom branch in sendrow_132.
			subGrdfuncionarios_Backcolorstyle = 3;
			edtavCtlfunapenom2_Enabled = -1;
			edtavCtlfunid2_Enabled = -1;
			chkavCtlmarcado2.Enabled = -1;
			// The default page size of the grid is 10 rows.
			subGrdfuncionarios_Rows = 10;
			context.GX_msglist.DisplayMode = 1;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				if ( context.isSpaRequest( ) )
				{
					enableJsOutput();
				}
			}
		}
	}
}
