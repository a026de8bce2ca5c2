/*
 * Renders one row of the Gridcurdoc grid. It picks the row's background style and line class, then
 * adds each column to a new GXWebRow: numeric and text edits, a combo box, a check box and two
 * image buttons. Finally it appends the row to GridcurdocContainer. When the container reports
 * wrapped mode, table-row and cell tags are also written straight to the response. The shared
 * counter nGXsfl_20_idx and its four-character form sGXsfl_20_idx feed the gxrow attribute, the
 * focus handlers, the per-row control names and the button event strings. The counter is advanced
 * at the end, so the next call renders the next row.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs.plancapacitacion {
	public partial class wccapal_d : GXWebComponent, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Emits the current row and advances the row counter; calls with an index beyond the page
		/// size emit nothing and leave the counter where it is.
		/// </summary>
		protected void sendrow_202( )
		{
			// Runs before any column is built, and runs again after the counter moves, so its work
			// always follows the current nGXsfl_20_idx.
			this.SubsflControlProps_202( ) ;
			this.WB9F0( ) ;
			// Guard: only indexes from the current one up to the records-per-page value produce
			// output, so a full page stops further rows from being added.
			if ( ( nGXsfl_20_idx <= subGridcurdoc_fnc_Recordsperpage( ) ) )
			{
				GridcurdocRow = GXWebRow.GetNew(context, GridcurdocContainer);
				// Backcolorstyle selects the row look: 0 sets no back style and the "Odd" class; 1
				// copies Allbackcolor and uses "Uniform"; 2 uses back style 1 with the fixed
				// 0xFFFAFA color; 3 alternates by index parity. Any other value leaves Backstyle,
				// Backcolor and Linesclass as the previous row set them.
				if ( subGridcurdoc_Backcolorstyle == 0 )
				{
					subGridcurdoc_Backstyle = 0;
					// With an empty base class, Linesclass is not touched and keeps whatever value
					// it already had.
					if ( StringUtil.StrCmp(subGridcurdoc_Class, "") != 0 )
					{
						subGridcurdoc_Linesclass = subGridcurdoc_Class+"Odd";
					}
				}
				else if ( subGridcurdoc_Backcolorstyle == 1 )
				{
					subGridcurdoc_Backstyle = 0;
					subGridcurdoc_Backcolor = subGridcurdoc_Allbackcolor;
					if ( StringUtil.StrCmp(subGridcurdoc_Class, "") != 0 )
					{
						subGridcurdoc_Linesclass = subGridcurdoc_Class+"Uniform";
					}
				}
				else if ( subGridcurdoc_Backcolorstyle == 2 )
				{
					subGridcurdoc_Backstyle = 1;
					if ( StringUtil.StrCmp(subGridcurdoc_Class, "") != 0 )
					{
						subGridcurdoc_Linesclass = subGridcurdoc_Class+"Odd";
					}
					subGridcurdoc_Backcolor = (int)(0xFFFAFA);
				}
				else if ( subGridcurdoc_Backcolorstyle == 3 )
				{
					subGridcurdoc_Backstyle = 1;
					// Parity example: index 4 gives 0xE5E5E5 and class+"Even", while index 5 gives
					// 0xFFFAFA and class+"Odd", so adjacent rows alternate.
					if ( ( nGXsfl_20_idx % 2 ) == 0 )
					{
						subGridcurdoc_Backcolor = (int)(0xE5E5E5);
						if ( StringUtil.StrCmp(subGridcurdoc_Class, "") != 0 )
						{
							subGridcurdoc_Linesclass = subGridcurdoc_Class+"Even";
						}
					}
					else
					{
						subGridcurdoc_Backcolor = (int)(0xFFFAFA);
						if ( StringUtil.StrCmp(subGridcurdoc_Class, "") != 0 )
						{
							subGridcurdoc_Linesclass = subGridcurdoc_Class+"Odd";
						}
					}
				}
				if ( GridcurdocContainer.GetWrapped() == 1 )
				{
					// In wrapped mode the row markup is written directly; gxrow carries the padded
					// index string, for example "0003" for row 3.
					context.WriteHtmlText( "<tr "+" class=\""+subGridcurdoc_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_20_idx+"\">") ;
				}
				if ( GridcurdocContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
				}
				// The onfocus handler is attached only when the control is both enabled and
				// visible; its number (21 here, up to 33 for the last button) identifies the
				// column to the client script.
				if ( ( edtavCapaidrcd_Enabled != 0 ) && ( edtavCapaidrcd_Visible != 0 ) )
				{
					TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 21,'"+sPrefix+"',false,'"+sGXsfl_20_idx+"',20)\"";
				}
				else
				{
					TempTags = " "+" ";
				}
				ROClassString = "Attribute";
				// The value is sent twice: raw through NToC with 10 digits and no decimals, and
				// formatted with the "ZZZZZZZZZ9" picture. On change and blur,
				// gx.num.valid_integer runs on the client before the generic event, and blur is
				// wired only for an enabled, visible control.
				GridcurdocRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCapaidrcd_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25CapaIdRCD), 10, 0, ",", "")),StringUtil.LTrim( ((edtavCapaidrcd_Enabled!=0) ? context.localUtil.Format( (decimal)(AV25CapaIdRCD), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV25CapaIdRCD), "ZZZZZZZZZ9")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+(((edtavCapaidrcd_Enabled!=0) && (edtavCapaidrcd_Visible!=0)) ? " onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,21);\"" : " "),"'"+sPrefix+"',false,''","","","","",edtavCapaidrcd_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCapaidrcd_Enabled,(short)0,"text","1",(short)30,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)20,(short)1,(short)-1,(short)0,(bool)true,"","right",false,""});
				if ( GridcurdocContainer.GetWrapped() == 1 )
				{
					// Column hidden with display:none in wrapped mode; the Capalinid edit below is
					// still added to the row.
					context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+"display:none;"+"\">") ;
				}
				if ( ( edtavCapalinid_Enabled != 0 ) && ( edtavCapalinid_Visible != 0 ) )
				{
					TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 22,'"+sPrefix+"',false,'"+sGXsfl_20_idx+"',20)\"";
				}
				else
				{
					TempTags = " "+" ";
				}
				ROClassString = "Attribute";
				GridcurdocRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCapalinid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14CapaLinId), 10, 0, ",", "")),StringUtil.LTrim( ((edtavCapalinid_Enabled!=0) ? context.localUtil.Format( (decimal)(AV14CapaLinId), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV14CapaLinId), "ZZZZZZZZZ9")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+(((edtavCapalinid_Enabled!=0) && (edtavCapalinid_Visible!=0)) ? " onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,22);\"" : " "),"'"+sPrefix+"',false,''","","","","",edtavCapalinid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,edtavCapalinid_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)20,(short)1,(short)-1,(short)0,(bool)true,"","right",false,""});
				if ( GridcurdocContainer.GetWrapped() == 1 )
				{
					// Another hidden cell, for the Capacabid edit.
					context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+"display:none;"+"\">") ;
				}
				if ( ( edtavCapacabid_Enabled != 0 ) && ( edtavCapacabid_Visible != 0 ) )
				{
					TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 23,'"+sPrefix+"',false,'"+sGXsfl_20_idx+"',20)\"";
				}
				else
				{
					TempTags = " "+" ";
				}
				ROClassString = "Attribute";
				GridcurdocRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCapacabid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9CapaCabid), 10, 0, ",", "")),StringUtil.LTrim( ((edtavCapacabid_Enabled!=0) ? context.localUtil.Format( (decimal)(AV9CapaCabid), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV9CapaCabid), "ZZZZZZZZZ9")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+(((edtavCapacabid_Enabled!=0) && (edtavCapacabid_Visible!=0)) ? " onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,23);\"" : " "),"'"+sPrefix+"',false,''","","","","",edtavCapacabid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,edtavCapacabid_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)20,(short)1,(short)-1,(short)0,(bool)true,"","right",false,""});
				if ( GridcurdocContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
				}
				if ( ( edtavCapalingen_Enabled != 0 ) && ( edtavCapalingen_Visible != 0 ) )
				{
					TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 24,'"+sPrefix+"',false,'"+sGXsfl_20_idx+"',20)\"";
				}
				else
				{
					TempTags = " "+" ";
				}
				ROClassString = "Attribute";
				// Same numeric pattern as the other id columns, but widened to 15 digits with a
				// matching 15-character picture.
				GridcurdocRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCapalingen_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13CapaLinGen), 15, 0, ",", "")),StringUtil.LTrim( ((edtavCapalingen_Enabled!=0) ? context.localUtil.Format( (decimal)(AV13CapaLinGen), "ZZZZZZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV13CapaLinGen), "ZZZZZZZZZZZZZZ9")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+(((edtavCapalingen_Enabled!=0) && (edtavCapalingen_Visible!=0)) ? " onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,24);\"" : " "),"'"+sPrefix+"',false,''","","","","",edtavCapalingen_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCapalingen_Enabled,(short)0,"text","1",(short)100,"px",(short)17,"px",(short)15,(short)0,(short)0,(short)20,(short)1,(short)-1,(short)0,(bool)true,"","right",false,""});
				if ( GridcurdocContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
				}
				if ( ( edtavNomgen_Enabled != 0 ) && ( edtavNomgen_Visible != 0 ) )
				{
					TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 25,'"+sPrefix+"',false,'"+sGXsfl_20_idx+"',20)\"";
				}
				else
				{
					TempTags = " "+" ";
				}
				ROClassString = "Attribute";
				// Text columns send the value right-trimmed and skip numeric validation; only the
				// generic change and blur events are wired.
				GridcurdocRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavNomgen_Internalname,StringUtil.RTrim( AV21NomGen),"",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+(((edtavNomgen_Enabled!=0) && (edtavNomgen_Visible!=0)) ? " onblur=\""+";gx.evt.onblur(this,25);\"" : " "),"'"+sPrefix+"',false,''","","","","",edtavNomgen_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavNomgen_Enabled,(short)0,"text","",(short)410,"px",(short)17,"px",(short)100,(short)0,(short)0,(short)20,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
				if ( GridcurdocContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
				}
				if ( ( edtavAreaidreldesc_Enabled != 0 ) && ( edtavAreaidreldesc_Visible != 0 ) )
				{
					TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 26,'"+sPrefix+"',false,'"+sGXsfl_20_idx+"',20)\"";
				}
				else
				{
					TempTags = " "+" ";
				}
				ROClassString = "Attribute";
				GridcurdocRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavAreaidreldesc_Internalname,StringUtil.RTrim( AV6AreaIdRelDesc),"",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+(((edtavAreaidreldesc_Enabled!=0) && (edtavAreaidreldesc_Visible!=0)) ? " onblur=\""+";gx.evt.onblur(this,26);\"" : " "),"'"+sPrefix+"',false,''","","","","",edtavAreaidreldesc_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavAreaidreldesc_Enabled,(short)0,"text","",(short)200,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)20,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
				if ( GridcurdocContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
				}
				if ( ( edtavDeptoreldesc_Enabled != 0 ) && ( edtavDeptoreldesc_Visible != 0 ) )
				{
					TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 27,'"+sPrefix+"',false,'"+sGXsfl_20_idx+"',20)\"";
				}
				else
				{
					TempTags = " "+" ";
				}
				ROClassString = "Attribute";
				GridcurdocRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavDeptoreldesc_Internalname,StringUtil.RTrim( AV17DeptoRelDesc),"",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+(((edtavDeptoreldesc_Enabled!=0) && (edtavDeptoreldesc_Visible!=0)) ? " onblur=\""+";gx.evt.onblur(this,27);\"" : " "),"'"+sPrefix+"',false,''","","","","",edtavDeptoreldesc_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavDeptoreldesc_Enabled,(short)0,"text","",(short)200,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)20,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
				if ( GridcurdocContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
				}
				if ( ( edtavCardesc1_Enabled != 0 ) && ( edtavCardesc1_Visible != 0 ) )
				{
					TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 28,'"+sPrefix+"',false,'"+sGXsfl_20_idx+"',20)\"";
				}
				else
				{
					TempTags = " "+" ";
				}
				ROClassString = "Attribute";
				GridcurdocRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCardesc1_Internalname,StringUtil.RTrim( AV16CarDesc1),"",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+(((edtavCardesc1_Enabled!=0) && (edtavCardesc1_Visible!=0)) ? " onblur=\""+";gx.evt.onblur(this,28);\"" : " "),"'"+sPrefix+"',false,''","","","","",edtavCardesc1_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCardesc1_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)20,(short)0,(short)0,(short)20,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
				if ( GridcurdocContainer.GetWrapped() == 1 )
				{
					// The combo box cell is hidden in wrapped mode, but the control is still built
					// and sent.
					context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+"display:none;"+"\">") ;
				}
				// The three options are loaded only when the list is empty during an Ajax call, so
				// repeated rows do not add duplicate items.
				if ( ( cmbavCapalintipo.ItemCount == 0 ) && isAjaxCallMode( ) )
				{
					// Per-row control name, for example "vCAPALINTIPO_0003" for row 3.
					GXCCtl = "vCAPALINTIPO_" + sGXsfl_20_idx;
					cmbavCapalintipo.Name = GXCCtl;
					cmbavCapalintipo.WebTags = "";
					cmbavCapalintipo.addItem("C", "Capacitadores", 0);
					cmbavCapalintipo.addItem("R", "Responsables", 0);
					cmbavCapalintipo.addItem("D", "Destinatarios", 0);
					if ( cmbavCapalintipo.ItemCount > 0 )
					{
						// The current value is passed through getValidValue before it is pushed
						// back to the client with AssignAttri.
						AV15CapaLinTipo = cmbavCapalintipo.getValidValue(AV15CapaLinTipo);
						AssignAttri(sPrefix, false, cmbavCapalintipo_Internalname, AV15CapaLinTipo);
					}
				}
				GridcurdocRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {cmbavCapalintipo,(String)cmbavCapalintipo_Internalname,StringUtil.RTrim( AV15CapaLinTipo),(short)1,(String)cmbavCapalintipo_Jsonclick,(short)0,"'"+sPrefix+"',false,''","char","",(short)0,cmbavCapalintipo.Enabled,(short)0,(short)0,(short)96,"px",(short)0,"px","","Attribute","","","","",(bool)(true),(short)1});
				// CurrentValue is set after the column is added, and then the item list is
				// published as the "Values" property. The last argument is the negated
				// bGXsfl_20_Refreshing flag.
				cmbavCapalintipo.CurrentValue = StringUtil.RTrim( AV15CapaLinTipo);
				AssignProp(sPrefix, false, cmbavCapalintipo_Internalname, "Values", (String)(cmbavCapalintipo.ToJavascriptSource()), !bGXsfl_20_Refreshing);
				if ( GridcurdocContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+""+"\">") ;
				}
				if ( ( chkavCapalinasist.Enabled != 0 ) && ( chkavCapalinasist.Visible != 0 ) )
				{
					TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 30,'"+sPrefix+"',false,'"+sGXsfl_20_idx+"',20)\"";
				}
				else
				{
					TempTags = " "+" ";
				}
				ClassString = "AttributeCheckBox";
				StyleString = "";
				// The check box is renamed per row the same way as the combo box, for example
				// "vCAPALINASIST_0003".
				GXCCtl = "vCAPALINASIST_" + sGXsfl_20_idx;
				chkavCapalinasist.Name = GXCCtl;
				chkavCapalinasist.WebTags = "";
				chkavCapalinasist.Caption = "";
				AssignProp(sPrefix, false, chkavCapalinasist_Internalname, "TitleCaption", chkavCapalinasist.Caption, !bGXsfl_20_Refreshing);
				chkavCapalinasist.CheckedValue = "false";
				// The boolean is sent as a string through BoolToStr; on click, the client toggles
				// between 'true' and 'false' before firing onchange.
				GridcurdocRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {chkavCapalinasist_Internalname,StringUtil.BoolToStr( AV11CapaLinAsist),"","",(short)-1,chkavCapalinasist.Enabled,"true","",StyleString,ClassString,"","",TempTags+" onclick=\"gx.fn.checkboxClick(30, this, 'true', 'false','"+sPrefix+"');"+"gx.evt.onchange(this, event);\""+(((chkavCapalinasist.Enabled!=0) && (chkavCapalinasist.Visible!=0)) ? " onblur=\""+";gx.evt.onblur(this,30);\"" : " ")});
				if ( GridcurdocContainer.GetWrapped() == 1 )
				{
					// Hidden cell for the EstadoOrden value.
					context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+"display:none;"+"\">") ;
				}
				ROClassString = "Attribute";
				// Four-digit numeric column with the "ZZZ9" picture; unlike the other edits, it
				// gets no focus, change or blur handlers.
				GridcurdocRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEstadoorden_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV18EstadoOrden), 4, 0, ",", "")),StringUtil.LTrim( ((edtavEstadoorden_Enabled!=0) ? context.localUtil.Format( (decimal)(AV18EstadoOrden), "ZZZ9") : context.localUtil.Format( (decimal)(AV18EstadoOrden), "ZZZ9")))," inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+sPrefix+"',false,''","","","","",edtavEstadoorden_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,edtavEstadoorden_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)20,(short)1,(short)-1,(short)0,(bool)true,"","right",false,""});
				if ( GridcurdocContainer.GetWrapped() == 1 )
				{
					// The button cell is hidden when the button itself is not visible.
					context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+((edtavBtnmodificar_Visible==0) ? "display:none;" : "")+"\">") ;
				}
				// The onfocus handler here passes an empty row string instead of sGXsfl_20_idx.
				TempTags = " " + ((edtavBtnmodificar_Enabled!=0)&&(edtavBtnmodificar_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 32,'"+sPrefix+"',false,'',20)\"" : " ");
				ClassString = "Image";
				StyleString = "";
				// The expression is false only when AV8BtnModificar is empty and the _GXI value is
				// not. Example: "" and "x" gives !(false||true) || false, which is false; a
				// non-empty AV8BtnModificar always gives true.
				AV8BtnModificar_IsBlob = (bool)(!(!string.IsNullOrEmpty(StringUtil.RTrim( AV8BtnModificar)) || !string.IsNullOrEmpty(StringUtil.RTrim( AV29Btnmodificar_GXI))) || !string.IsNullOrEmpty(StringUtil.RTrim( AV8BtnModificar)));
				// A non-empty local path is turned into a relative URL; otherwise the _GXI value
				// is used as the URL.
				sImgUrl = (string.IsNullOrEmpty(StringUtil.RTrim( AV8BtnModificar)) ? AV29Btnmodificar_GXI : context.PathToRelativeUrl( AV8BtnModificar));
				// The click event string combines the prefix, E'MODIFICAR' and the row index, for
				// example E'MODIFICAR'.0003, so the handler knows which row was clicked.
				GridcurdocRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {edtavBtnmodificar_Internalname,sImgUrl,"","","",context.GetTheme( ),edtavBtnmodificar_Visible,(short)1,"","Modificar",(short)0,(short)-1,(short)0,"px",(short)0,"px",(short)0,(short)0,(short)5,edtavBtnmodificar_Jsonclick,"'"+sPrefix+"',false,'"+sPrefix+"E\\'MODIFICAR\\'."+sGXsfl_20_idx+"'",StyleString,ClassString,"","","","",TempTags,"","",(short)1,AV8BtnModificar_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
				if ( GridcurdocContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+((edtavBtneliminar_Visible==0) ? "display:none;" : "")+"\">") ;
				}
				TempTags = " " + ((edtavBtneliminar_Enabled!=0)&&(edtavBtneliminar_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 33,'"+sPrefix+"',false,'',20)\"" : " ");
				ClassString = "Image";
				StyleString = "";
				// Same rule as for the modify button: false only when AV7BtnEliminar is empty and
				// AV28Btneliminar_GXI is not.
				AV7BtnEliminar_IsBlob = (bool)(!(!string.IsNullOrEmpty(StringUtil.RTrim( AV7BtnEliminar)) || !string.IsNullOrEmpty(StringUtil.RTrim( AV28Btneliminar_GXI))) || !string.IsNullOrEmpty(StringUtil.RTrim( AV7BtnEliminar)));
				sImgUrl = (string.IsNullOrEmpty(StringUtil.RTrim( AV7BtnEliminar)) ? AV28Btneliminar_GXI : context.PathToRelativeUrl( AV7BtnEliminar));
				// Delete button, built like the modify button, with the row index in the
				// E'ELIMINAR' event string.
				GridcurdocRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {edtavBtneliminar_Internalname,sImgUrl,"","","",context.GetTheme( ),edtavBtneliminar_Visible,(short)1,"","Eliminar",(short)0,(short)-1,(short)0,"px",(short)0,"px",(short)0,(short)0,(short)5,edtavBtneliminar_Jsonclick,"'"+sPrefix+"',false,'"+sPrefix+"E\\'ELIMINAR\\'."+sGXsfl_20_idx+"'",StyleString,ClassString,"","","","",TempTags,"","",(short)1,AV7BtnEliminar_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
				// Runs after every column is set and before the row joins the container.
				send_integrity_lvl_hashes9F2( ) ;
				GridcurdocContainer.AddRow(GridcurdocRow);
				// The index wraps to 1 only on the last page when the next index would pass the
				// page size. Example with 10 per page: index 10 on the last page becomes 1;
				// elsewhere it becomes 11, and the guard above then skips further calls.
				nGXsfl_20_idx = ((subGridcurdoc_Islastpage==1)&&(nGXsfl_20_idx+1>subGridcurdoc_fnc_Recordsperpage( )) ? 1 : nGXsfl_20_idx+1);
				// Left-pads the new index to four characters with zeros, so 7 becomes "0007".
				sGXsfl_20_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_20_idx), 4, 0), 4, "0");
				// Re-run for the new index before the next row is rendered.
				SubsflControlProps_202( ) ;
			}
			/* End function sendrow_202 */
		}

	}
}
