/*
 * Emits one row of the legajo grid for a web component and builds per-row control names for a
 * second grid. sendrow_392 checks the row index against the page size, picks the row's style, and
 * adds edit and image columns to a GXWebRow. When the container is wrapped, it also writes raw row
 * and cell markup. It then adds the row and advances the shared index fields nGXsfl_39_idx and
 * sGXsfl_39_idx, which the next call reads. The two SubsflControlProps_567 variants derive control
 * names from an index string set by the caller.
 */
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Web.SessionState;
using System;
using System.Web;
namespace GeneXus.Programs
{
	public partial class funlegajo : GXWebComponent, IRequiresSessionState
	{
		/// <summary>
		/// Renders the grid row at the current nGXsfl_39_idx and then moves the index forward, so
		/// each call handles the next row. The index fields are shared state and must be set before
		/// the first call. A call made when the index already exceeds the page size renders nothing
		/// and leaves the index unchanged.
		/// </summary>
		protected void sendrow_392( )
		{
			// Runs before WB1G0 and before any column is built, so both work with the current row
			// index.
			SubsflControlProps_392( ) ;
			WB1G0( ) ;
			// Rows past the page size are dropped silently, without an error.
			if ( ( nGXsfl_39_idx <= subGridlegajo_fnc_Recordsperpage( )) )
			{
				GridlegajoRow = GXWebRow.GetNew(context,GridlegajoContainer);
				// Picks the line class and back color from subGridlegajo_Backcolorstyle. When
				// subGridlegajo_Class is empty, no class suffix is added and
				// subGridlegajo_Linesclass keeps whatever value it had before. A style value
				// outside 0 to 3 changes none of these fields.
				if ( subGridlegajo_Backcolorstyle == 0 )
				{
					subGridlegajo_Backstyle = 0;
					if ( StringUtil.StrCmp(subGridlegajo_Class, "") != 0 )
					{
						subGridlegajo_Linesclass = subGridlegajo_Class+"Odd";
					}
				}
				else if ( subGridlegajo_Backcolorstyle == 1 )
				{
					subGridlegajo_Backstyle = 0;
					subGridlegajo_Backcolor = subGridlegajo_Allbackcolor;
					if ( StringUtil.StrCmp(subGridlegajo_Class, "") != 0 )
					{
						subGridlegajo_Linesclass = subGridlegajo_Class+"Uniform";
					}
				}
				else if ( subGridlegajo_Backcolorstyle == 2 )
				{
					subGridlegajo_Backstyle = 1;
					if ( StringUtil.StrCmp(subGridlegajo_Class, "") != 0 )
					{
						subGridlegajo_Linesclass = subGridlegajo_Class+"Odd";
					}
					subGridlegajo_Backcolor = (int)(0xFFFAFA);
				}
				else if ( subGridlegajo_Backcolorstyle == 3 )
				{
					subGridlegajo_Backstyle = 1;
					if ( (nGXsfl_39_idx % 2) == 0 )
					{
						subGridlegajo_Backcolor = (int)(0xE5E5E5);
						if ( StringUtil.StrCmp(subGridlegajo_Class, "") != 0 )
						{
							subGridlegajo_Linesclass = subGridlegajo_Class+"Even";
						}
					}
					else
					{
						subGridlegajo_Backcolor = (int)(0xFFFAFA);
						if ( StringUtil.StrCmp(subGridlegajo_Class, "") != 0 )
						{
							subGridlegajo_Linesclass = subGridlegajo_Class+"Odd";
						}
					}
				}
				// Raw HTML is written only when the container reports wrapped mode. Otherwise the
				// row exists only as the GXWebRow object. The gxrow attribute carries the
				// zero-padded index string.
				if ( GridlegajoContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<tr ") ;
					context.WriteHtmlText( " class=\""+subGridlegajo_Linesclass+"\" style=\""+""+"\"") ;
					context.WriteHtmlText( " gxrow=\""+sGXsfl_39_idx+"\">") ;
				}
				if ( GridlegajoContainer.GetWrapped() == 1 )
				{
					// The first two columns get cells with display:none, so their values reach the
					// page but are not shown.
					context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
				}
				// A focus handler is attached only when the control is both enabled and visible.
				// Otherwise TempTags is just blanks. Each column passes its own numeric argument
				// plus the row index string to gx.evt.onfocus.
				TempTags = " " + ((edtavFiccorrel_Enabled==0) || (edtavFiccorrel_Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 40,'"+sPrefix+"',false,'"+sGXsfl_39_idx+"',39)\"");
				ROClassString = "Attribute";
				// The correlative is converted with NToC using 6 digits and 0 decimals, and shown
				// with the "ZZZZZ9" picture. The client checks it as an integer on change and,
				// when editable, on blur. The branches of the inner conditional apply the same
				// picture.
				GridlegajoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavFiccorrel_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28FicCorrel), 6, 0, ",", "")),StringUtil.LTrim( ((edtavFiccorrel_Enabled!=0) ? context.localUtil.Format( (decimal)(AV28FicCorrel), "ZZZZZ9") : context.localUtil.Format( (decimal)(AV28FicCorrel), "ZZZZZ9")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavFiccorrel_Enabled==0) || (edtavFiccorrel_Visible==0) ? " " : " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,40);\""),"'"+sPrefix+"'"+",false"+",''","","","","",edtavFiccorrel_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,edtavFiccorrel_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)6,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)0,(bool)(bool)(WrapMode.On==WrapMode.On),"","right",(bool)(false),""});
				if ( GridlegajoContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
				}
				TempTags = " " + ((edtavHayadjunto_Enabled==0) || (edtavHayadjunto_Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 41,'"+sPrefix+"',false,'"+sGXsfl_39_idx+"',39)\"");
				ROClassString = "Attribute";
				// The attachment flag is sent as a right-trimmed string, with no picture and no
				// client-side validation beyond the change and blur events.
				GridlegajoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHayadjunto_Internalname,StringUtil.RTrim( AV31hayAdjunto),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavHayadjunto_Enabled==0) || (edtavHayadjunto_Visible==0) ? " " : " onblur=\";gx.evt.onblur(this,41);\""),"'"+sPrefix+"'"+",false"+",''","","","","",edtavHayadjunto_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,edtavHayadjunto_Enabled,(short)0,"text","",(short)21,"px",(short)17,"px",(short)1,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)-1,(bool)(bool)(WrapMode.On==WrapMode.On),"","left",(bool)(true),""});
				if ( GridlegajoContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
				}
				TempTags = " " + ((edtavFicfec_Enabled==0) || (edtavFicfec_Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 42,'"+sPrefix+"',false,'"+sGXsfl_39_idx+"',39)\"");
				ROClassString = "Attribute";
				// The date is formatted with the "99/99/99" picture for both value and display. On
				// the client, gx.date.valid_date checks it on change and, when editable, on blur.
				GridlegajoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavFicfec_Internalname,context.localUtil.Format(AV29FicFec, "99/99/99"),context.localUtil.Format( AV29FicFec, "99/99/99"),TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this, event)\" "+((edtavFicfec_Enabled==0) || (edtavFicfec_Visible==0) ? " " : " onblur=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,42);\""),"'"+sPrefix+"'"+",false"+",''","","","","",edtavFicfec_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavFicfec_Enabled,(short)0,"text","",(short)56,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)0,(bool)(bool)(WrapMode.On==WrapMode.On),"","right",(bool)(false),""});
				if ( GridlegajoContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
				}
				TempTags = " " + ((edtavFiccod_Enabled==0) || (edtavFiccod_Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 43,'"+sPrefix+"',false,'"+sGXsfl_39_idx+"',39)\"");
				ROClassString = "Attribute";
				// The "@!" picture formats the code in upper case. The client upper-cases the text
				// on change and blur, so typed input matches the server format.
				GridlegajoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavFiccod_Internalname,StringUtil.RTrim( AV15FicCod),StringUtil.RTrim( context.localUtil.Format( AV15FicCod, "@!")),TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\" "+((edtavFiccod_Enabled==0) || (edtavFiccod_Visible==0) ? " " : " onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,43);\""),"'"+sPrefix+"'"+",false"+",''","","","","",edtavFiccod_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavFiccod_Enabled,(short)0,"text","",(short)76,"px",(short)17,"px",(short)6,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)-1,(bool)(bool)(WrapMode.On==WrapMode.On),"","left",(bool)(true),""});
				if ( GridlegajoContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
				}
				TempTags = " " + ((edtavFicanot_Enabled==0) || (edtavFicanot_Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 44,'"+sPrefix+"',false,'"+sGXsfl_39_idx+"',39)\"");
				ROClassString = "Attribute";
				// The annotation column is the only edit here with a tooltip, and it has the
				// widest display width.
				GridlegajoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavFicanot_Internalname,StringUtil.RTrim( AV26FicAnot),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavFicanot_Enabled==0) || (edtavFicanot_Visible==0) ? " " : " onblur=\";gx.evt.onblur(this,44);\""),"'"+sPrefix+"'"+",false"+",''","","",edtavFicanot_Tooltiptext,"",edtavFicanot_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavFicanot_Enabled,(short)0,"text","",(short)410,"px",(short)17,"px",(short)240,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)-1,(bool)(bool)(WrapMode.On==WrapMode.On),"","left",(bool)(true),""});
				if ( GridlegajoContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
				}
				TempTags = " " + ((edtavFicnumero_Enabled==0) || (edtavFicnumero_Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 45,'"+sPrefix+"',false,'"+sGXsfl_39_idx+"',39)\"");
				ROClassString = "Attribute";
				// The number is converted with NToC using 8 digits and 2 decimals, and shown with
				// the "ZZZZ9.99" picture. On the client, gx.num.valid_decimal checks it with 2
				// decimals.
				GridlegajoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavFicnumero_Internalname,StringUtil.LTrim( StringUtil.NToC( AV30FicNumero, 8, 2, ",", "")),StringUtil.LTrim( ((edtavFicnumero_Enabled!=0) ? context.localUtil.Format( AV30FicNumero, "ZZZZ9.99") : context.localUtil.Format( AV30FicNumero, "ZZZZ9.99"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavFicnumero_Enabled==0) || (edtavFicnumero_Visible==0) ? " " : " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,45);\""),"'"+sPrefix+"'"+",false"+",''","","","","",edtavFicnumero_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavFicnumero_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)39,(short)1,(short)0,(short)0,(bool)(bool)(WrapMode.On==WrapMode.On),"","right",(bool)(false),""});
				if ( GridlegajoContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+""+"\">") ;
				}
				ClassString = "Image";
				StyleString = "";
				// The image counts as a blob when AV37Adjunto has a value or when both sources are
				// empty. It is not a blob only when AV37Adjunto is empty and the _GXI URL is set.
				AV37Adjunto_IsBlob = ((String.IsNullOrEmpty(StringUtil.RTrim( AV37Adjunto)) && String.IsNullOrEmpty(StringUtil.RTrim( AV72Adjunto_GXI))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV37Adjunto)));
				// A non-empty AV37Adjunto is turned into a relative URL. Otherwise the _GXI value
				// is used as the URL unchanged.
				sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV37Adjunto)) ? AV72Adjunto_GXI : context.PathToRelativeUrl( AV37Adjunto));
				GridlegajoRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavAdjunto_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",(String)context.GetTheme(),(short)-1,(short)0,(String)"",(String)edtavAdjunto_Tooltiptext,(short)0,(short)-1,(short)0,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)0,(String)"",(String)"",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)1,(bool)AV37Adjunto_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
				if ( GridlegajoContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
				}
				TempTags = " " + ((edtavLeida_Enabled==0) || (edtavLeida_Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 47,'"+sPrefix+"',false,'"+sGXsfl_39_idx+"',39)\"");
				ROClassString = "Attribute";
				GridlegajoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavLeida_Internalname,StringUtil.RTrim( AV38Leida),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavLeida_Enabled==0) || (edtavLeida_Visible==0) ? " " : " onblur=\";gx.evt.onblur(this,47);\""),"'"+sPrefix+"'"+",false"+",''","","","","",edtavLeida_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavLeida_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)20,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)-1,(bool)(bool)(WrapMode.On==WrapMode.On),"","left",(bool)(true),""});
				if ( GridlegajoContainer.GetWrapped() == 1 )
				{
					// The button cell is hidden with display:none when the modify button is not
					// visible, so the column layout stays intact either way.
					context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+((edtavBtnmodificar_Visible==0) ? "display:none;" : "")+"\">") ;
				}
				// Unlike the edit columns, the button's focus handler passes an empty row argument
				// instead of the row index.
				TempTags = " " + ((edtavBtnmodificar_Enabled==0) || (edtavBtnmodificar_Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 48,'"+sPrefix+"',false,'',39)\"");
				ClassString = "Image";
				StyleString = "";
				AV10BtnModificar_IsBlob = ((String.IsNullOrEmpty(StringUtil.RTrim( AV10BtnModificar)) && String.IsNullOrEmpty(StringUtil.RTrim( AV70Btnmodificar_GXI))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV10BtnModificar)));
				sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV10BtnModificar)) ? AV70Btnmodificar_GXI : context.PathToRelativeUrl( AV10BtnModificar));
				// The click event string joins the prefix, the MODIFICAR event name and the row
				// index. This ties the server event to this specific row.
				GridlegajoRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtnmodificar_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",(String)context.GetTheme(),edtavBtnmodificar_Visible,(short)1,(String)"",(String)"Modificar",(short)0,(short)-1,(short)0,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)5,(String)edtavBtnmodificar_Jsonclick,"'"+sPrefix+"'"+",false"+",'"+sPrefix+"E\\'MODIFICAR\\'."+sGXsfl_39_idx+"'"+"",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"",(String)"",(String)TempTags,(String)"",(String)"",(short)1,(bool)AV10BtnModificar_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
				if ( GridlegajoContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+((edtavBtneliminar_Visible==0) ? "display:none;" : "")+"\">") ;
				}
				// The delete button uses the same visibility, focus and image-source rules as the
				// modify button, with its own fields.
				TempTags = " " + ((edtavBtneliminar_Enabled==0) || (edtavBtneliminar_Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 49,'"+sPrefix+"',false,'',39)\"");
				ClassString = "Image";
				StyleString = "";
				AV9BtnEliminar_IsBlob = ((String.IsNullOrEmpty(StringUtil.RTrim( AV9BtnEliminar)) && String.IsNullOrEmpty(StringUtil.RTrim( AV69Btneliminar_GXI))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV9BtnEliminar)));
				sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV9BtnEliminar)) ? AV69Btneliminar_GXI : context.PathToRelativeUrl( AV9BtnEliminar));
				// As with modify, the ELIMINAR event string carries the row index so the server
				// can tell which row was clicked.
				GridlegajoRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtneliminar_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",(String)context.GetTheme(),edtavBtneliminar_Visible,(short)1,(String)"",(String)"Eliminar",(short)0,(short)-1,(short)0,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)5,(String)edtavBtneliminar_Jsonclick,"'"+sPrefix+"'"+",false"+",'"+sPrefix+"E\\'ELIMINAR\\'."+sGXsfl_39_idx+"'"+"",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"",(String)"",(String)TempTags,(String)"",(String)"",(short)1,(bool)AV9BtnEliminar_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
				// Called after every column is added and before the row is appended to the
				// container.
				send_integrity_lvl_hashes1G2( ) ;
				GridlegajoContainer.AddRow(GridlegajoRow);
				// Advances the row index. On the last page, once the next index would pass the
				// page size, it wraps back to 1. For example, with 10 rows per page and index 10
				// on the last page, the next index is 1; on other pages it becomes 11, and the
				// next call skips rendering.
				nGXsfl_39_idx = ((subGridlegajo_Islastpage==1)&&(nGXsfl_39_idx+1>subGridlegajo_fnc_Recordsperpage( )) ? 1 : nGXsfl_39_idx+1);
				// The index string is padded to four characters with zeros, for example 7 becomes
				// "0007". It is used in gxrow attributes and event strings.
				sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
				// Runs again after the index string changes, so the next row starts from the
				// advanced index.
				SubsflControlProps_392( ) ;
			}
			/* End function sendrow_392 */
		}

		/// <summary>
		/// Builds the two control names from sPrefix, a fixed name part and sGXsfl_56_idx. For
		/// example, sPrefix "W0012" and index "0003" give "W0012vFICCORRADJ_0003". The index string
		/// must be set before this is called.
		/// </summary>
		protected void SubsflControlProps_567( )
		{
			edtavFiccorradj_Internalname = sPrefix+"vFICCORRADJ_"+sGXsfl_56_idx;
			edtavFicdocadjunto_Internalname = sPrefix+"vFICDOCADJUNTO_"+sGXsfl_56_idx;
		}

		/// <summary>
		/// Does the same as SubsflControlProps_567 but reads sGXsfl_56_fel_idx instead of
		/// sGXsfl_56_idx. It overwrites the same two name fields, so whichever variant runs last
		/// decides the names.
		/// </summary>
		protected void SubsflControlProps_fel_567( )
		{
			edtavFiccorradj_Internalname = sPrefix+"vFICCORRADJ_"+sGXsfl_56_fel_idx;
			edtavFicdocadjunto_Internalname = sPrefix+"vFICDOCADJUNTO_"+sGXsfl_56_fel_idx;
		}
	}
}
