/*
 * Renders and reads back the rows of an editable grid for the coescala web form, and writes the
 * page head, body and form opening along with integrity hashes. SendRow3I157 styles one row by the
 * current row index and adds five editable cells. It then writes hidden fields for the row's
 * previous (Z) values, status flags and enabled states, each named with the four-digit row suffix.
 * ReadRow3I157 advances that same index and reads those same names back, so the two methods must
 * agree on every field name. RenderHtmlOpenForm and send_integrity_footer_hashes both derive GXKey
 * from the session cookie and use it to protect the mode and CoEId.
 */
namespace GeneXus.Programs
{
	using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
	using GeneXus.Application;
	using GeneXus.Procedure;
	using GeneXus.Web;
	using GeneXus.Utils;
	using GeneXus.Web.Security;
	using GeneXus.WebControls;
	using GeneXus.Http;
	using GeneXus.Html;
	using GeneXus.Web.Grid;
	using GeneXus.Printer;
	using GeneXus.XML;
	using GeneXus.XML.Cursors;
   using System.Web.SessionState;
	using System.Web;
    using System.Web.UI;
	using System.Xml.Serialization;
	using GeneXus.Encryption;
	using GeneXus.SOAPClient.Runtime;
	using GeneXus.SOAPClient.Enums;
public
partial class coescala : GXDataArea , System.Web.SessionState.IRequiresSessionState
{
	/// <summary>
	/// Emits the row at the current nGXsfl_18_idx/sGXsfl_18_idx and does not change the index, so
	/// the caller must set the index and the row's A, Z and flag fields first.
	/// </summary>
	protected void SendRow3I157( )
	{
		/* Load Cursor rows */
		Gridcoescala_coeRow = GXWebRow.GetNew(context) ;
		// Backcolorstyle picks the row look: 0 plain with the Odd class, 1 the grid's shared color
		// with the Uniform class, 2 a fixed color with the Odd class, and 3 alternating by index
		// parity. Linesclass is only assigned when the grid Class is non-empty, otherwise it keeps
		// its previous value.
		if ( subGridcoescala_coe_Backcolorstyle == 0 )
		{
			subGridcoescala_coe_Backstyle = 0;
			if ( StringUtil.StrCmp(subGridcoescala_coe_Class, "") != 0 )
			{
				subGridcoescala_coe_Linesclass = subGridcoescala_coe_Class+"Odd";
			}
		}
		else if ( subGridcoescala_coe_Backcolorstyle == 1 )
		{
			subGridcoescala_coe_Backstyle = 0;
			subGridcoescala_coe_Backcolor = subGridcoescala_coe_Allbackcolor;
			if ( StringUtil.StrCmp(subGridcoescala_coe_Class, "") != 0 )
			{
				subGridcoescala_coe_Linesclass = subGridcoescala_coe_Class+"Uniform";
			}
		}
		else if ( subGridcoescala_coe_Backcolorstyle == 2 )
		{
			subGridcoescala_coe_Backstyle = 1;
			if ( StringUtil.StrCmp(subGridcoescala_coe_Class, "") != 0 )
			{
				subGridcoescala_coe_Linesclass = subGridcoescala_coe_Class+"Odd";
			}
			subGridcoescala_coe_Backcolor = (int)(0xFFFEFA);
		}
		else if ( subGridcoescala_coe_Backcolorstyle == 3 )
		{
			subGridcoescala_coe_Backstyle = 1;
			// Parity of the numeric index decides the stripe, so row 4 gets color 0x0 and the Even
			// class while row 5 gets the Odd class.
			if ( ( nGXsfl_18_idx % 2 ) == 0 )
			{
				subGridcoescala_coe_Backcolor = (int)(0x0);
				if ( StringUtil.StrCmp(subGridcoescala_coe_Class, "") != 0 )
				{
					subGridcoescala_coe_Linesclass = subGridcoescala_coe_Class+"Even";
				}
			}
			else
			{
				subGridcoescala_coe_Backcolor = (int)(0xFFFEFA);
				if ( StringUtil.StrCmp(subGridcoescala_coe_Class, "") != 0 )
				{
					subGridcoescala_coe_Linesclass = subGridcoescala_coe_Class+"Odd";
				}
			}
		}
		// The data-gxoch1 script sets this row's nIsMod_157 hidden field to 1, which lets
		// ReadRow3I157 tell that the row was edited. The number passed to onfocus (19 here)
		// differs for each cell and matches that cell's onblur call.
		TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_157_" + sGXsfl_18_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 19,'',false,'" + sGXsfl_18_idx + "',18)\"";
		ROClassString = "Attribute";
		// CoEId1 is passed both raw, as two digits through NToC, and formatted with picture "Z9".
		// The input only accepts digits, and the client validates it as an integer on change and
		// on blur.
		Gridcoescala_coeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCoEId1_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1408CoEId1), 2, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A1408CoEId1), "Z9"))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,19);\"","'',false,''","","","","",edtCoEId1_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtCoEId1_Enabled,(short)1,"text","1",(short)42,"px",(short)17,"px",(short)2,(short)0,(short)0,(short)18,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
		TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_157_" + sGXsfl_18_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 20,'',false,'" + sGXsfl_18_idx + "',18)\"";
		ROClassString = "Attribute";
		Gridcoescala_coeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCoEGrado_Internalname,StringUtil.RTrim( A1411CoEGrado),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,20);\"","'',false,''","","","","",edtCoEGrado_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtCoEGrado_Enabled,(short)0,"text","",(short)78,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)18,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
		TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_157_" + sGXsfl_18_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 21,'',false,'" + sGXsfl_18_idx + "',18)\"";
		ROClassString = "Attribute";
		Gridcoescala_coeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCoEAclarac_Internalname,StringUtil.RTrim( A1412CoEAclarac),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,21);\"","'',false,''","","","","",edtCoEAclarac_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtCoEAclarac_Enabled,(short)0,"text","",(short)410,"px",(short)17,"px",(short)100,(short)0,(short)0,(short)18,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
		TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_157_" + sGXsfl_18_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 22,'',false,'" + sGXsfl_18_idx + "',18)\"";
		ClassString = "AttributeCheckBox";
		StyleString = "";
		GXCCtl = "COENA_" + sGXsfl_18_idx;
		chkCoENA.Name = GXCCtl;
		chkCoENA.WebTags = "";
		chkCoENA.Caption = "";
		AssignProp("", false, chkCoENA_Internalname, "TitleCaption", chkCoENA.Caption, !bGXsfl_18_Refreshing);
		chkCoENA.CheckedValue = "N";
		// A blank or empty CoENA is stored as "N" before rendering, so the checkbox never gets an
		// empty value. The click handler switches it between "S" and "N".
		if ( String.IsNullOrEmpty(StringUtil.RTrim( A1246CoENA)) )
		{
			A1246CoENA = "N";
		}
		Gridcoescala_coeRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(String)chkCoENA_Internalname,A1246CoENA,"","",(short)-1,chkCoENA.Enabled,"S","",StyleString,ClassString,"","",TempTags+" onclick=\"gx.fn.checkboxClick(22, this, 'S', 'N','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,22);\""});
		TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_157_" + sGXsfl_18_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 23,'',false,'" + sGXsfl_18_idx + "',18)\"";
		ROClassString = "Attribute";
		// Puntaje follows the same pattern as CoEId1, but it is three digits wide with picture
		// "ZZ9".
		Gridcoescala_coeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCoEPuntaje_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1413CoEPuntaje), 3, 0, ",", "")),StringUtil.LTrim( ((edtCoEPuntaje_Enabled!=0) ? context.localUtil.Format( (decimal)(A1413CoEPuntaje), "ZZ9") : context.localUtil.Format( (decimal)(A1413CoEPuntaje), "ZZ9")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,23);\"","'',false,''","","","","",edtCoEPuntaje_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtCoEPuntaje_Enabled,(short)0,"text","1",(short)52,"px",(short)17,"px",(short)3,(short)0,(short)0,(short)18,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
		// Everything written between this call and the matching call with null is sent while this
		// row is marked as the row being sent.
		context.httpAjaxContext.ajax_sending_grid_row(Gridcoescala_coeRow);
		send_integrity_lvl_hashes3I157( ) ;
		// The Z fields carry the values the row had when it was loaded, and ReadRow3I157 reads
		// them back. The suffix makes each name unique per row: row 3 gives "Z1408CoEId1_0003".
		GXCCtl = "Z1408CoEId1_" + sGXsfl_18_idx;
		GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1408CoEId1), 2, 0, ",", "")));
		GXCCtl = "Z1246CoENA_" + sGXsfl_18_idx;
		GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z1246CoENA));
		GXCCtl = "Z1411CoEGrado_" + sGXsfl_18_idx;
		GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z1411CoEGrado));
		GXCCtl = "Z1412CoEAclarac_" + sGXsfl_18_idx;
		GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z1412CoEAclarac));
		GXCCtl = "Z1413CoEPuntaje_" + sGXsfl_18_idx;
		GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1413CoEPuntaje), 3, 0, ",", "")));
		// Per-row flags for deleted, exists and modified make the round trip to the client and
		// back, and ReadRow3I157 reads all three.
		GXCCtl = "nRcdDeleted_157_" + sGXsfl_18_idx;
		GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_157), 4, 0, ",", "")));
		GXCCtl = "nRcdExists_157_" + sGXsfl_18_idx;
		GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_157), 4, 0, ",", "")));
		GXCCtl = "nIsMod_157_" + sGXsfl_18_idx;
		GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_157), 4, 0, ",", "")));
		// The mode and the form-level variables are written again for every row under row-suffixed
		// names.
		GXCCtl = "vMODE_" + sGXsfl_18_idx;
		GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
		GXCCtl = "vAUDDESCRIPCION_" + sGXsfl_18_idx;
		GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV11AudDescripcion));
		GXCCtl = "vACOENOM_" + sGXsfl_18_idx;
		GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV10ACoENom));
		GXCCtl = "vACOECOMENTARIOS_" + sGXsfl_18_idx;
		GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV9ACoEComentarios));
		GXCCtl = "vCOEID_" + sGXsfl_18_idx;
		GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7CoEId), 4, 0, ",", "")));
		GXCCtl = "COEID_" + sGXsfl_18_idx;
		GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1407CoEId), 4, 0, ",", "")));
		// Each cell's enabled state is posted so that ReadRow3I157 can restore the same enabled
		// values for the same row.
		GxWebStd.gx_hidden_field( context, "COEID1_"+sGXsfl_18_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCoEId1_Enabled), 5, 0, ".", "")));
		GxWebStd.gx_hidden_field( context, "COEGRADO_"+sGXsfl_18_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCoEGrado_Enabled), 5, 0, ".", "")));
		GxWebStd.gx_hidden_field( context, "COEACLARAC_"+sGXsfl_18_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCoEAclarac_Enabled), 5, 0, ".", "")));
		GxWebStd.gx_hidden_field( context, "COENA_"+sGXsfl_18_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkCoENA.Enabled), 5, 0, ".", "")));
		GxWebStd.gx_hidden_field( context, "COEPUNTAJE_"+sGXsfl_18_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCoEPuntaje_Enabled), 5, 0, ".", "")));
		context.httpAjaxContext.ajax_sending_grid_row(null);
		// The row joins the grid container only after all of its hidden fields have been written.
		Gridcoescala_coeContainer.AddRow(Gridcoescala_coeRow);
	}

	/// <summary>
	/// Increments the index before reading, so a run that starts from 0 reads row "0001" first.
	/// SubsflControlProps_18157 runs right after the suffix changes and before any read that uses
	/// an Internalname.
	/// </summary>
	protected void ReadRow3I157( )
	{
		nGXsfl_18_idx = (int)(nGXsfl_18_idx+1);
		// The suffix is the index left-padded to four characters, so index 7 becomes "0007".
		sGXsfl_18_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_18_idx), 4, 0), 4, "0");
		SubsflControlProps_18157( ) ;
		edtCoEId1_Enabled = (int)(context.localUtil.CToN( cgiGet( "COEID1_"+sGXsfl_18_idx+"Enabled"), ",", "."));
		edtCoEGrado_Enabled = (int)(context.localUtil.CToN( cgiGet( "COEGRADO_"+sGXsfl_18_idx+"Enabled"), ",", "."));
		edtCoEAclarac_Enabled = (int)(context.localUtil.CToN( cgiGet( "COEACLARAC_"+sGXsfl_18_idx+"Enabled"), ",", "."));
		chkCoENA.Enabled = (int)(context.localUtil.CToN( cgiGet( "COENA_"+sGXsfl_18_idx+"Enabled"), ",", "."));
		edtCoEPuntaje_Enabled = (int)(context.localUtil.CToN( cgiGet( "COEPUNTAJE_"+sGXsfl_18_idx+"Enabled"), ",", "."));
		// An id below 0 or above 99 adds a GXM_badnum message on this row's control, sets AnyError
		// and the focus, and stores 0. For example, "150" yields A1408CoEId1 = 0 with an error. A
		// value that passes is parsed again and cast to short.
		if ( ( context.localUtil.CToN( cgiGet(edtCoEId1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet(edtCoEId1_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
		{
			GXCCtl = "COEID1_" + sGXsfl_18_idx;
			GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
			AnyError = 1;
			GX_FocusControl = edtCoEId1_Internalname;
			wbErr = true;
			A1408CoEId1 = 0;
		}
		else
		{
			A1408CoEId1 = (short)(context.localUtil.CToN( cgiGet(edtCoEId1_Internalname), ",", "."));
		}
		A1411CoEGrado = cgiGet(edtCoEGrado_Internalname);
		A1412CoEAclarac = cgiGet(edtCoEAclarac_Internalname);
		// Only an exact "S" counts as checked. Anything else, including the empty value of an
		// unchecked box, becomes "N".
		A1246CoENA = ((StringUtil.StrCmp(cgiGet(chkCoENA_Internalname), "S")==0) ? "S" : "N");
		// Same handling as CoEId1, but the allowed range is 0 to 999.
		if ( ( context.localUtil.CToN( cgiGet(edtCoEPuntaje_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet(edtCoEPuntaje_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
		{
			GXCCtl = "COEPUNTAJE_" + sGXsfl_18_idx;
			GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
			AnyError = 1;
			GX_FocusControl = edtCoEPuntaje_Internalname;
			wbErr = true;
			A1413CoEPuntaje = 0;
		}
		else
		{
			A1413CoEPuntaje = (short)(context.localUtil.CToN( cgiGet(edtCoEPuntaje_Internalname), ",", "."));
		}
		// Unlike the edited cells, the Z values and row flags are read with no range check;
		// numeric ones are cast straight to short.
		GXCCtl = "Z1408CoEId1_" + sGXsfl_18_idx;
		Z1408CoEId1 = (short)(context.localUtil.CToN( cgiGet(GXCCtl), ",", "."));
		GXCCtl = "Z1246CoENA_" + sGXsfl_18_idx;
		Z1246CoENA = cgiGet(GXCCtl);
		GXCCtl = "Z1411CoEGrado_" + sGXsfl_18_idx;
		Z1411CoEGrado = cgiGet(GXCCtl);
		GXCCtl = "Z1412CoEAclarac_" + sGXsfl_18_idx;
		Z1412CoEAclarac = cgiGet(GXCCtl);
		GXCCtl = "Z1413CoEPuntaje_" + sGXsfl_18_idx;
		Z1413CoEPuntaje = (short)(context.localUtil.CToN( cgiGet(GXCCtl), ",", "."));
		GXCCtl = "nRcdDeleted_157_" + sGXsfl_18_idx;
		nRcdDeleted_157 = (short)(context.localUtil.CToN( cgiGet(GXCCtl), ",", "."));
		GXCCtl = "nRcdExists_157_" + sGXsfl_18_idx;
		nRcdExists_157 = (short)(context.localUtil.CToN( cgiGet(GXCCtl), ",", "."));
		GXCCtl = "nIsMod_157_" + sGXsfl_18_idx;
		nIsMod_157 = (short)(context.localUtil.CToN( cgiGet(GXCCtl), ",", "."));
	}

	/// <summary>
	/// Keeps the current CoEId1 enabled state as its default value.
	/// </summary>
	protected void assign_properties_default( )
	{
		defedtCoEId1_Enabled = edtCoEId1_Enabled;
	}

	/// <summary>
	/// Walks the posted rows from 1 to nRC_GXsfl_18, restarting the index at 0, and does nothing
	/// when that count is 0 or less. For each row, the value posted under the "ZT_" name replaces
	/// the Z field, and the ZT_ entry is removed afterward.
	/// </summary>
	protected void ConfirmValues3I0( )
	{
		nGXsfl_18_idx = 0;
		sGXsfl_18_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_18_idx), 4, 0), 4, "0");
		SubsflControlProps_18157( ) ;
		while ( nGXsfl_18_idx < nRC_GXsfl_18 )
		{
			nGXsfl_18_idx = (int)(nGXsfl_18_idx+1);
			sGXsfl_18_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_18_idx), 4, 0), 4, "0");
			SubsflControlProps_18157( ) ;
			ChangePostValue( "Z1408CoEId1_"+sGXsfl_18_idx, cgiGet( "ZT_Z1408CoEId1_"+sGXsfl_18_idx)) ;
			DeletePostValue( "ZT_Z1408CoEId1_"+sGXsfl_18_idx) ;
			ChangePostValue( "Z1246CoENA_"+sGXsfl_18_idx, cgiGet( "ZT_Z1246CoENA_"+sGXsfl_18_idx)) ;
			DeletePostValue( "ZT_Z1246CoENA_"+sGXsfl_18_idx) ;
			ChangePostValue( "Z1411CoEGrado_"+sGXsfl_18_idx, cgiGet( "ZT_Z1411CoEGrado_"+sGXsfl_18_idx)) ;
			DeletePostValue( "ZT_Z1411CoEGrado_"+sGXsfl_18_idx) ;
			ChangePostValue( "Z1412CoEAclarac_"+sGXsfl_18_idx, cgiGet( "ZT_Z1412CoEAclarac_"+sGXsfl_18_idx)) ;
			DeletePostValue( "ZT_Z1412CoEAclarac_"+sGXsfl_18_idx) ;
			ChangePostValue( "Z1413CoEPuntaje_"+sGXsfl_18_idx, cgiGet( "ZT_Z1413CoEPuntaje_"+sGXsfl_18_idx)) ;
			DeletePostValue( "ZT_Z1413CoEPuntaje_"+sGXsfl_18_idx) ;
		}
	}

	public override void RenderHtmlHeaders( )
	{
		GxWebStd.gx_html_headers( context, 0, "", "",Form.Meta, Form.Metaequiv, false) ;
	}

	public override void RenderHtmlOpenForm( )
	{
		// For SPA requests, output is turned on only around the title and the header raw HTML, so
		// the rest of the head is not written for them.
		if ( context.isSpaRequest( ) )
		{
			enableOutput();
		}
		context.WriteHtmlText( "<title>") ;
		context.SendWebValue( Form.Caption) ;
		context.WriteHtmlTextNl( "</title>") ;
		if ( context.isSpaRequest( ) )
		{
			disableOutput();
		}
		if ( StringUtil.Len( sDynURL) > 0 )
		{
			context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
		}
		define_styles( ) ;
		MasterPageObj.master_styles();
		// json2.js is added only for browser types 1 or 5 that report version "7.0". jquery.js,
		// gxgral.js and gxcfg.js are always added.
		if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
		{
			context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 159740), false, true);
		}
		context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
		context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
		context.AddJavascriptSource("gxcfg.js", "?202512311354786", false, true);
		if ( context.isSpaRequest( ) )
		{
			enableOutput();
		}
		context.WriteHtmlText( Form.Headerrawhtml) ;
		context.CloseHtmlHeader();
		if ( context.isSpaRequest( ) )
		{
			disableOutput();
		}
		FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
		context.WriteHtmlText( "<body ") ;
		bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
		// The body starts fully transparent.
		bodyStyle += "-moz-opacity:0;opacity:0;";
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
		{
			bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
		}
		context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
		context.WriteHtmlText( FormProcess+">") ;
		context.skipLines(1);
		// GXKey comes from decrypting the GX_SESSION_ID cookie with the server key.
		// send_integrity_footer_hashes derives it again the same way.
		GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
		// The plain query is the page name followed by the URL-encoded mode and id, so mode M with
		// id 12 gives "coescala.aspx" + M + ",12". A checksum is appended and the whole string is
		// encrypted with GXKey into the form action.
		GXEncryptionTmp = "coescala.aspx"+UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.LTrimStr(AV7CoEId,4,0));
		context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("coescala.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) +"\">") ;
		GxWebStd.gx_hidden_field( context, "_EventName", "");
		GxWebStd.gx_hidden_field( context, "_EventGridId", "");
		GxWebStd.gx_hidden_field( context, "_EventRowId", "");
		context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
		AssignProp("", false, "FORM", "Class", "Form", true);
		// Remembers whether JS output was enabled before it is disabled for SPA requests.
		toggleJsOutput = isJsOutputEnabled( );
		if ( context.isSpaRequest( ) )
		{
			disableJsOutput();
		}
	}

	/// <summary>
	/// Writes two encrypted hashes. "hsh" covers the salt, the mode formatted with "@!" and CoEId
	/// formatted with "ZZZ9". "hsh2" includes CoEId only in update or delete mode and is otherwise
	/// the hash of an empty property set. Both values are also written to the info log.
	/// </summary>
	protected void send_integrity_footer_hashes( )
	{
		GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
		forbiddenHiddens = new GXProperties();
		forbiddenHiddens.Add("hshsalt", "hshCoEscala");
		forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
		forbiddenHiddens.Add("CoEId", context.localUtil.Format( (decimal)(A1407CoEId), "ZZZ9"));
		GxWebStd.gx_hidden_field(context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
		GXUtil.WriteLogInfo("coescala:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		forbiddenHiddens2 = new GXProperties();
		if ( IsUpd( ) || IsDlt( ) )
		{
			forbiddenHiddens2.Add("CoEId", context.localUtil.Format( (decimal)(A1407CoEId), "ZZZ9"));
		}
		GxWebStd.gx_hidden_field(context, "hsh2", GetEncryptedHash( forbiddenHiddens2.ToString(), GXKey));
		GXUtil.WriteLogInfo("coescala:[ SendCondSecurityCheck value for]"+forbiddenHiddens2.ToJSonString());
	}

}
}
