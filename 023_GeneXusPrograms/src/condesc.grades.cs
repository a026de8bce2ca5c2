/*
 * Handles the grid of detail lines under one header record on a web form. OnDeleteControls4G122
 * keeps the counter A1252ConECanGra in step with the pending insert, update or delete and builds
 * the Gx_msg text. ScanStart4G122, ScanNext4G122 and ScanEnd4G122 walk cursor 19 for the current
 * A1243ConEId, and RcdFound122 flags whether a line was fetched. To render a line, AddRow4G122
 * advances the shared row index, renames the row's controls with that index and then calls
 * SendRow4G122. SendRow4G122 emits the visible cells and the per-row hidden fields.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
    public partial class condesc : GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
		protected void OnDeleteControls4G122( )
		{
			// standaloneModal4G122 runs first, and an error it records in AnyError skips the
			// counter and message updates below.
			standaloneModal4G122( ) ;
			if ( AnyError == 0 )
			{
				if ( IsIns( ) )
				{
					// The counter starts from its prior value O1252ConECanGra: with 4 stored, an
					// insert gives 5, an update keeps 4 and a delete gives 3.
					A1252ConECanGra = (short)(O1252ConECanGra+1);
					// Clearing the null flag marks the counter as having a value in every mode.
					n1252ConECanGra = false;
					AssignAttri("", false, "A1252ConECanGra", StringUtil.LTrimStr( (decimal)(A1252ConECanGra), 2, 0));
				}
				else
				{
					if ( IsUpd() )
					{
						A1252ConECanGra = O1252ConECanGra;
						n1252ConECanGra = false;
						AssignAttri("", false, "A1252ConECanGra", StringUtil.LTrimStr( (decimal)(A1252ConECanGra), 2, 0));
					}
					else
					{
						if ( IsDlt() )
						{
							A1252ConECanGra = (short)(O1252ConECanGra-1);
							n1252ConECanGra = false;
							AssignAttri("", false, "A1252ConECanGra", StringUtil.LTrimStr( (decimal)(A1252ConECanGra), 2, 0));
						}
					}
				}
				// Built from the trimmed A1409ConENom, A1248ConEGrado and A1249ConEAclara, plus
				// A1250ConEPuntaj formatted by Str to width 3.
				Gx_msg = "Modifica Lineas de Escala de conducta = " + StringUtil.Trim( A1409ConENom) + ", Grado = " + StringUtil.Trim( A1248ConEGrado) + ", Aclaracion = " + StringUtil.Trim( A1249ConEAclara) + ", Puntaje = " + StringUtil.Str( (decimal)(A1250ConEPuntaj), 3, 0);
				AssignAttri("", false, "Gx_msg", Gx_msg);
			}
		}

		protected void EndLevel4G122( )
		{
			// Cursor 0 is closed here in every mode except insert.
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			// When an error was recorded, context.wjLoc is reset to empty and context.nUserReturn
			// to 0.
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 19 with the header key and its null flag. Callers loop on ScanNext4G122
		/// while RcdFound122 is 1 and finish with ScanEnd4G122.
		/// </summary>
		public void ScanStart4G122( )
		{
			/* Using cursor T004G23 */
			pr_default.execute(19, new Object[] {n1243ConEId, A1243ConEId});
			RcdFound122 = 0;
			// Any status other than 101 counts as a fetched row, and only then is A1247ConEId1
			// copied from the first buffer slot.
			if ( ( pr_default.getStatus(19) != 101 ) )
			{
				RcdFound122 = 1;
				A1247ConEId1 = T004G23_A1247ConEId1[0];
			}
		}

		protected void ScanNext4G122( )
		{
			pr_default.readNext(19);
			// The flag is reset before each read, so a read that returns status 101 leaves it at 0
			// and ends the caller's loop.
			RcdFound122 = 0;
			if ( ( pr_default.getStatus(19) != 101 ) )
			{
				RcdFound122 = 1;
				A1247ConEId1 = T004G23_A1247ConEId1[0];
			}
		}

		protected void ScanEnd4G122( )
		{
			pr_default.close(19);
		}
		/* After Confirm */
		protected void AfterConfirm4G122( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert4G122( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate4G122( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete4G122( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete4G122( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate4G122( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Sets Enabled to 0 on the four edit fields and the two checkboxes of the current row and
		/// pushes each change with AssignProp. The final AssignProp argument is the negation of
		/// bGXsfl_18_Refreshing.
		/// </summary>
		protected void DisableAttributes4G122( )
		{
			edtConEId1_Enabled = 0;
			AssignProp("", false, edtConEId1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtConEId1_Enabled), 5, 0), !bGXsfl_18_Refreshing);
			edtConEGrado_Enabled = 0;
			AssignProp("", false, edtConEGrado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtConEGrado_Enabled), 5, 0), !bGXsfl_18_Refreshing);
			edtConEAclara_Enabled = 0;
			AssignProp("", false, edtConEAclara_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtConEAclara_Enabled), 5, 0), !bGXsfl_18_Refreshing);
			edtConEPuntaj_Enabled = 0;
			AssignProp("", false, edtConEPuntaj_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtConEPuntaj_Enabled), 5, 0), !bGXsfl_18_Refreshing);
			chkConEFund.Enabled = 0;
			AssignProp("", false, chkConEFund_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkConEFund.Enabled), 5, 0), !bGXsfl_18_Refreshing);
			chkConEPostul.Enabled = 0;
			AssignProp("", false, chkConEPostul_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkConEPostul.Enabled), 5, 0), !bGXsfl_18_Refreshing);
		}

		/// <summary>
		/// Empty, yet SendRow4G122 still calls it after each row's visible cells.
		/// </summary>
		protected void send_integrity_lvl_hashes4G122( )
		{
		}

		protected void send_integrity_lvl_hashes4G121( )
		{
		}
		/// <summary>
		/// Control names take the padded row index as a suffix, so row 3 gives "CONEGRADO_0003".
		/// These names must be set before the row's properties are assigned.
		/// </summary>
		protected void SubsflControlProps_18122( )
		{
			edtConEId1_Internalname = "CONEID1_"+sGXsfl_18_idx;
			edtConEGrado_Internalname = "CONEGRADO_"+sGXsfl_18_idx;
			edtConEAclara_Internalname = "CONEACLARA_"+sGXsfl_18_idx;
			edtConEPuntaj_Internalname = "CONEPUNTAJ_"+sGXsfl_18_idx;
			chkConEFund_Internalname = "CONEFUND_"+sGXsfl_18_idx;
			chkConEPostul_Internalname = "CONEPOSTUL_"+sGXsfl_18_idx;
		}

		/// <summary>
		/// Same naming as SubsflControlProps_18122, but the suffix comes from sGXsfl_18_fel_idx
		/// instead of sGXsfl_18_idx.
		/// </summary>
		protected void SubsflControlProps_fel_18122( )
		{
			edtConEId1_Internalname = "CONEID1_"+sGXsfl_18_fel_idx;
			edtConEGrado_Internalname = "CONEGRADO_"+sGXsfl_18_fel_idx;
			edtConEAclara_Internalname = "CONEACLARA_"+sGXsfl_18_fel_idx;
			edtConEPuntaj_Internalname = "CONEPUNTAJ_"+sGXsfl_18_fel_idx;
			chkConEFund_Internalname = "CONEFUND_"+sGXsfl_18_fel_idx;
			chkConEPostul_Internalname = "CONEPOSTUL_"+sGXsfl_18_fel_idx;
		}

		protected void AddRow4G122( )
		{
			// The index must advance before the controls are renamed and the row is sent, because
			// both read sGXsfl_18_idx.
			nGXsfl_18_idx = (int)(nGXsfl_18_idx+1);
			// Left-padded to four digits with zeros, so index 7 becomes "0007".
			sGXsfl_18_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_18_idx), 4, 0), 4, "0");
			SubsflControlProps_18122( ) ;
			SendRow4G122( ) ;
		}

		protected void SendRow4G122( )
		{
			Gridcoescala_coeRow = GXWebRow.GetNew(context);
			// Backcolorstyle selects the row look: 0 and 2 use the "Odd" class suffix, 1 uses the
			// shared Allbackcolor with "Uniform", and 3 alternates by row index. A blank class
			// string leaves Linesclass unchanged in every branch.
			if ( subGridcoescala_coe_Backcolorstyle == 0 )
			{
				/* None style subfile background logic. */
				subGridcoescala_coe_Backstyle = 0;
				if ( StringUtil.StrCmp(subGridcoescala_coe_Class, "") != 0 )
				{
					subGridcoescala_coe_Linesclass = subGridcoescala_coe_Class+"Odd";
				}
			}
			else if ( subGridcoescala_coe_Backcolorstyle == 1 )
			{
				/* Uniform style subfile background logic. */
				subGridcoescala_coe_Backstyle = 0;
				subGridcoescala_coe_Backcolor = subGridcoescala_coe_Allbackcolor;
				if ( StringUtil.StrCmp(subGridcoescala_coe_Class, "") != 0 )
				{
					subGridcoescala_coe_Linesclass = subGridcoescala_coe_Class+"Uniform";
				}
			}
			else if ( subGridcoescala_coe_Backcolorstyle == 2 )
			{
				/* Header style subfile background logic. */
				subGridcoescala_coe_Backstyle = 1;
				if ( StringUtil.StrCmp(subGridcoescala_coe_Class, "") != 0 )
				{
					subGridcoescala_coe_Linesclass = subGridcoescala_coe_Class+"Odd";
				}
				// The header style gives each row the same fixed back colour, with Backstyle set
				// to 1.
				subGridcoescala_coe_Backcolor = (int)(0xFFFAFA);
			}
			else if ( subGridcoescala_coe_Backcolorstyle == 3 )
			{
				/* Report style subfile background logic. */
				subGridcoescala_coe_Backstyle = 1;
				// In the report style, even indexes take colour 0 and the "Even" suffix, and odd
				// indexes take 0xFFFAFA and "Odd". Row 2 is even and row 3 is odd.
				if ( ((int)((nGXsfl_18_idx) % (2))) == 0 )
				{
					subGridcoescala_coe_Backcolor = (int)(0x0);
					if ( StringUtil.StrCmp(subGridcoescala_coe_Class, "") != 0 )
					{
						subGridcoescala_coe_Linesclass = subGridcoescala_coe_Class+"Even";
					}
				}
				else
				{
					subGridcoescala_coe_Backcolor = (int)(0xFFFAFA);
					if ( StringUtil.StrCmp(subGridcoescala_coe_Class, "") != 0 )
					{
						subGridcoescala_coe_Linesclass = subGridcoescala_coe_Class+"Odd";
					}
				}
			}
			// Each cell's tags hold a focus handler with its own number, 19 to 24. They also hold
			// a data-gxoch1 script that sets this row's nIsMod_122_ hidden field to 1, marking the
			// row as changed on the client.
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_122_" + sGXsfl_18_idx + "',1);\"" + "  onfocus=\"gx.evt.onfocus(this, 19,'',false,'"+sGXsfl_18_idx+"',18)\"";
			ROClassString = "Attribute";
			// The first value is the raw number written with NToC and the second is the display
			// text formatted with the "Z9" picture. The client script checks the number on both
			// change and blur.
			Gridcoescala_coeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtConEId1_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1247ConEId1), 2, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A1247ConEId1), "Z9"))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,19);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","","",edtConEId1_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtConEId1_Enabled,(short)1,"text","1",(short)0,"px",(short)17,"px",(short)2,(short)0,(short)0,(short)18,(short)1,(short)-1,(short)0,true,"","right",false,""});
			/* Subfile cell */
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_122_" + sGXsfl_18_idx + "',1);\"" + "  onfocus=\"gx.evt.onfocus(this, 20,'',false,'"+sGXsfl_18_idx+"',18)\"";
			ROClassString = "Attribute";
			// Text cells send the right-trimmed value and an empty display string, and take their
			// enabled state from edtConEGrado_Enabled.
			Gridcoescala_coeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtConEGrado_Internalname,StringUtil.RTrim( A1248ConEGrado),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,20);\"","'"+""+"'"+",false,"+"'"+""+"'","","","Descripción corta","","",edtConEGrado_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtConEGrado_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)18,(short)1,(short)-1,(short)-1,true,"","left",true,""});
			/* Subfile cell */
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_122_" + sGXsfl_18_idx + "',1);\"" + "  onfocus=\"gx.evt.onfocus(this, 21,'',false,'"+sGXsfl_18_idx+"',18)\"";
			ROClassString = "Attribute";
			Gridcoescala_coeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtConEAclara_Internalname,StringUtil.RTrim( A1249ConEAclara),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,21);\"","'"+""+"'"+",false,"+"'"+""+"'","","","Descripción larga","","",edtConEAclara_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtConEAclara_Enabled,(short)0,"text","",(short)410,"px",(short)17,"px",(short)100,(short)0,(short)0,(short)18,(short)1,(short)-1,(short)-1,true,"","left",true,""});
			/* Subfile cell */
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_122_" + sGXsfl_18_idx + "',1);\"" + "  onfocus=\"gx.evt.onfocus(this, 22,'',false,'"+sGXsfl_18_idx+"',18)\"";
			ROClassString = "Attribute";
			// The score cell follows the numeric pattern of the first cell with a three-digit
			// "ZZ9" picture.
			Gridcoescala_coeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtConEPuntaj_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1250ConEPuntaj), 3, 0, ",", "")),StringUtil.LTrim( ((edtConEPuntaj_Enabled!=0) ? context.localUtil.Format( (decimal)(A1250ConEPuntaj), "ZZ9") : context.localUtil.Format( (decimal)(A1250ConEPuntaj), "ZZ9")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,22);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","","",edtConEPuntaj_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtConEPuntaj_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)3,(short)0,(short)0,(short)18,(short)1,(short)-1,(short)0,true,"","right",false,""});
			/* Subfile cell */
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_122_" + sGXsfl_18_idx + "',1);\"" + "  onfocus=\"gx.evt.onfocus(this, 23,'',false,'"+sGXsfl_18_idx+"',18)\"";
			ClassString = "Attribute";
			StyleString = "";
			// The checkbox name is rebuilt per row so that each row posts its own CONEFUND_ value.
			GXCCtl = "CONEFUND_" + sGXsfl_18_idx;
			chkConEFund.Name = GXCCtl;
			chkConEFund.WebTags = "";
			chkConEFund.Caption = "";
			AssignProp("", false, chkConEFund_Internalname, "TitleCaption", chkConEFund.Caption, !bGXsfl_18_Refreshing);
			chkConEFund.CheckedValue = "0";
			// Normalises the stored value to 0 or 1: only a value whose one-digit text is "1"
			// stays 1, so 2 or 0 both become 0.
			A1421ConEFund = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A1421ConEFund), 1, 0, ".", "")), "1")==0 ? 1 : 0);
			// The checkbox script passes 1 and 0 to checkboxClick along with the cell number 23,
			// and fires the change event.
			Gridcoescala_coeRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(String)chkConEFund_Internalname,StringUtil.Str( (decimal)(A1421ConEFund), 1, 0),(String)"",(String)"",(short)-1,chkConEFund.Enabled,"1","",StyleString,ClassString,"","",TempTags+" onclick=\"gx.fn.checkboxClick(23, this, 1, 0,'');gx.evt.onchange(this, event);\" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,23);\""});
			/* Subfile cell */
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_122_" + sGXsfl_18_idx + "',1);\"" + "  onfocus=\"gx.evt.onfocus(this, 24,'',false,'"+sGXsfl_18_idx+"',18)\"";
			ClassString = "Attribute";
			StyleString = "";
			GXCCtl = "CONEPOSTUL_" + sGXsfl_18_idx;
			chkConEPostul.Name = GXCCtl;
			chkConEPostul.WebTags = "";
			chkConEPostul.Caption = "";
			AssignProp("", false, chkConEPostul_Internalname, "TitleCaption", chkConEPostul.Caption, !bGXsfl_18_Refreshing);
			chkConEPostul.CheckedValue = "0";
			// Same 0/1 normalisation as A1421ConEFund, applied to A1424ConEPostul before its
			// checkbox is rendered.
			A1424ConEPostul = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A1424ConEPostul), 1, 0, ".", "")), "1")==0 ? 1 : 0);
			Gridcoescala_coeRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(String)chkConEPostul_Internalname,StringUtil.Str( (decimal)(A1424ConEPostul), 1, 0),(String)"",(String)"",(short)-1,chkConEPostul.Enabled,"1","",StyleString,ClassString,"","",TempTags+" onclick=\"gx.fn.checkboxClick(24, this, 1, 0,'');gx.evt.onchange(this, event);\" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,24);\""});
			// The hidden fields below are written between this call with the row and the later
			// call with null. New per-row hidden fields must stay inside this pair.
			context.httpAjaxContext.ajax_sending_grid_row(Gridcoescala_coeRow);
			send_integrity_lvl_hashes4G122( ) ;
			// The Z values are sent per row with the row index in their names, so each row posts
			// back its own earlier values next to the edited cells.
			GXCCtl = "Z1247ConEId1_" + sGXsfl_18_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1247ConEId1), 2, 0, ",", "")));
			GXCCtl = "Z1248ConEGrado_" + sGXsfl_18_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z1248ConEGrado));
			GXCCtl = "Z1249ConEAclara_" + sGXsfl_18_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z1249ConEAclara));
			GXCCtl = "Z1250ConEPuntaj_" + sGXsfl_18_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1250ConEPuntaj), 3, 0, ",", "")));
			GXCCtl = "Z1421ConEFund_" + sGXsfl_18_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1421ConEFund), 1, 0, ",", "")));
			GXCCtl = "Z1424ConEPostul_" + sGXsfl_18_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1424ConEPostul), 1, 0, ",", "")));
			// nRcdDeleted_122, nRcdExists_122 and nIsMod_122 carry each row's state. The client
			// script in TempTags sets the nIsMod_122_ field of the same row.
			GXCCtl = "nRcdDeleted_122_" + sGXsfl_18_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_122), 4, 0, ",", "")));
			GXCCtl = "nRcdExists_122_" + sGXsfl_18_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_122), 4, 0, ",", "")));
			GXCCtl = "nIsMod_122_" + sGXsfl_18_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_122), 4, 0, ",", "")));
			// Gx_mode and the form variables are repeated in every row under indexed names.
			GXCCtl = "vMODE_" + sGXsfl_18_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
			GXCCtl = "vAUDDESCRIPCION_" + sGXsfl_18_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV9AudDescripcion));
			GXCCtl = "vACOENOM_" + sGXsfl_18_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV8ACoENom));
			GXCCtl = "vACOECOMENTARIOS_" + sGXsfl_18_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV7ACoEComentarios));
			GXCCtl = "vCONEID_" + sGXsfl_18_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11ConEId), 4, 0, ",", "")));
			// A1243ConEId is written into each row, so every line carries the header key it
			// belongs to.
			GXCCtl = "CONEID_" + sGXsfl_18_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1243ConEId), 4, 0, ",", "")));
			// Each control's enabled state is stored per row, with "." as the decimal separator,
			// as the control name followed by "Enabled".
			GxWebStd.gx_hidden_field( context, "CONEID1_"+sGXsfl_18_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtConEId1_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "CONEGRADO_"+sGXsfl_18_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtConEGrado_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "CONEACLARA_"+sGXsfl_18_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtConEAclara_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "CONEPUNTAJ_"+sGXsfl_18_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtConEPuntaj_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "CONEFUND_"+sGXsfl_18_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkConEFund.Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "CONEPOSTUL_"+sGXsfl_18_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkConEPostul.Enabled), 5, 0, ".", "")));
			context.httpAjaxContext.ajax_sending_grid_row(null);
			// The row joins the container only after all its cells and hidden fields are written.
			Gridcoescala_coeContainer.AddRow(Gridcoescala_coeRow);
		}
    }

}
