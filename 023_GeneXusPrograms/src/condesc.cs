/*
 * Drives a web form that edits one header record and a grid of detail rows. The header has a short
 * key A1243ConEId, a name and a comment, and the grid is subfile 18. On a POST, the form restores
 * earlier and original values from hidden fields. It then checks two encrypted hashes against a
 * key taken from the session cookie, and answers 403 if either fails. On other requests, it sets
 * the mode and loads the record. Process dispatches posted events by their encoded names.
 * CONFIRM_4G0 validates the header and then each grid row through CONFIRM_4G122. The After Trn
 * event writes an audit description and returns Gx_mode and AV11ConEId to the caller. Gx_mode,
 * AnyError and the A/Z/O field sets are shared by every routine.
 */
using System;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Application;
using GeneXus.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class condesc : GXDataArea
   , System.Web.SessionState.IRequiresSessionState
   {
		/// <summary>
		/// The Start event E114G2 runs while wbGlbDoneStart is 0, and the flag is raised to 1 only
		/// afterwards. Any button visibility set by the permission check therefore takes effect
		/// before defaults are assigned and the request is processed.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			context.wbGlbDoneStart = 0;
			E114G2 ();
			context.wbGlbDoneStart = 1;
			assign_properties_default( ) ;
			if ( AnyError == 0 )
			{
				// On a POST, the Z fields and O fields come back from hidden inputs written on the
				// previous render. They hold the values last read or sent. The A fields take what
				// the user posted.
				if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
				{
					Z1243ConEId = (short)(context.localUtil.CToN( cgiGet( "Z1243ConEId"), ",", "."));
					Z1409ConENom = cgiGet( "Z1409ConENom");
					Z1410ConEComent = cgiGet( "Z1410ConEComent");
					O1252ConECanGra = (short)(context.localUtil.CToN( cgiGet( "O1252ConECanGra"), ",", "."));
					O1410ConEComent = cgiGet( "O1410ConEComent");
					O1409ConENom = cgiGet( "O1409ConENom");
					IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
					IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
					Gx_mode = cgiGet( "Mode");
					nRC_GXsfl_18 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_18"), ",", "."));
					AV11ConEId = (short)(context.localUtil.CToN( cgiGet( "vCONEID"), ",", "."));
					A1243ConEId = (short)(context.localUtil.CToN( cgiGet( "CONEID"), ",", "."));
					n1243ConEId = false;
					AV8ACoENom = cgiGet( "vACOENOM");
					AV7ACoEComentarios = cgiGet( "vACOECOMENTARIOS");
					A1252ConECanGra = (short)(context.localUtil.CToN( cgiGet( "CONECANGRA"), ",", "."));
					Gx_msg = cgiGet( "vMSG");
					A1409ConENom = cgiGet( edtConENom_Internalname);
					AssignAttri("", false, "A1409ConENom", A1409ConENom);
					A1410ConEComent = cgiGet( edtConEComent_Internalname);
					AssignAttri("", false, "A1410ConEComent", A1410ConEComent);
					// GXKey is the GX_SESSION_ID cookie decrypted with the server key. The first
					// hash covers a fixed salt, the mode formatted with "@!" and right-trimmed,
					// and the key formatted with "ZZZ9", so a key of 7 becomes "   7".
					GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
					forbiddenHiddens = new GXProperties();
					forbiddenHiddens.Add("hshsalt", "hshCondEsc");
					forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
					forbiddenHiddens.Add("ConEId", context.localUtil.Format( (decimal)(A1243ConEId), "ZZZ9"));
					hsh = cgiGet( "hsh");
					// A mismatch writes a bare 403 page, sets GxWebError and AnyError, and returns
					// before standaloneNotModal or any event runs.
					if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
					{
						GXUtil.WriteLogError("condesc:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
						GxWebError = 1 ;
						context.HttpContext.Response.StatusDescription = 403.ToString();
						context.HttpContext.Response.StatusCode = 403;
						context.WriteHtmlText( "<title>403 Forbidden</title>") ;
						context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
						context.WriteHtmlText( "<p />") ;
						context.WriteHtmlText( "<hr />") ;
						GXUtil.WriteLog("send_http_error_code " + 403.ToString());
						AnyError = 1;
						return  ;
					}
					// The second hash covers the key only in update or delete mode. In other modes
					// it is checked against an empty property set, so hsh2 must still match that.
					forbiddenHiddens2 = new GXProperties();
					if ( IsUpd( ) || IsDlt( ) )
					{
						forbiddenHiddens2.Add("ConEId", context.localUtil.Format( (decimal)(A1243ConEId), "ZZZ9"));
					}
					hsh2 = cgiGet( "hsh2");
					if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens2.ToString(), hsh2, GXKey) ) )
					{
						GXUtil.WriteLogError("condesc:[ CondSecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens2.ToJSonString());
						GxWebError = 1 ;
						context.HttpContext.Response.StatusDescription = 403.ToString();
						context.HttpContext.Response.StatusCode = 403;
						context.WriteHtmlText( "<title>403 Forbidden</title>") ;
						context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
						context.WriteHtmlText( "<p />") ;
						context.WriteHtmlText( "<hr />") ;
						GXUtil.WriteLog("send_http_error_code " + 403.ToString());
						AnyError = 1;
						return  ;
					}
					standaloneNotModal( ) ;
				}
				else
				{
					standaloneNotModal( ) ;
					// With "viewer" as the first parameter, the page is forced into display mode.
					// The key comes from the ConEId request parameter, the record is read, and
					// cursor 4 fills A1252ConECanGra, which falls back to 0 when the cursor
					// reports status 101.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
					{
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						A1243ConEId = (short)(NumberUtil.Val( GetPar( "ConEId"), "."));
						n1243ConEId = false;
						AssignAttri("", false, "A1243ConEId", StringUtil.LTrimStr( (decimal)(A1243ConEId), 4, 0));
						getEqualNoModal( ) ;
						if ( IsUpd( ) || IsDlt( ) )
						{
							A1243ConEId = AV11ConEId;
							n1243ConEId = false;
							AssignAttri("", false, "A1243ConEId", StringUtil.LTrimStr( (decimal)(A1243ConEId), 4, 0));
						}
						pr_default.execute(4, new Object[] {n1243ConEId, A1243ConEId});
						if ( (pr_default.getStatus(4) == 101) )
						{
							A1252ConECanGra = 0;
							n1252ConECanGra = false;
							AssignAttri("", false, "A1252ConECanGra", StringUtil.LTrimStr( (decimal)(A1252ConECanGra), 2, 0));
						}
						pr_default.close(4);
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						disable_std_buttons( ) ;
						standaloneModal( ) ;
					}
					else
					{
						// In display mode, the mode is switched to UPD for a moment so that the
						// key is taken from AV11ConEId before cursor 4 runs. The saved mode in
						// sMode121 is put back afterwards.
						if ( IsDsp( ) )
						{
							sMode121 = Gx_mode;
							Gx_mode = "UPD";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							if ( IsUpd( ) || IsDlt( ) )
							{
								A1243ConEId = AV11ConEId;
								n1243ConEId = false;
								AssignAttri("", false, "A1243ConEId", StringUtil.LTrimStr( (decimal)(A1243ConEId), 4, 0));
							}
							pr_default.execute(4, new Object[] {n1243ConEId, A1243ConEId});
							if ( (pr_default.getStatus(4) == 101) )
							{
								A1252ConECanGra = 0;
								n1252ConECanGra = false;
								AssignAttri("", false, "A1252ConECanGra", StringUtil.LTrimStr( (decimal)(A1252ConECanGra), 2, 0));
							}
							pr_default.close(4);
							Gx_mode = sMode121;
							AssignAttri("", false, "Gx_mode", Gx_mode);
						}
						standaloneModal( ) ;
						// Any mode other than insert needs an existing record. If none is found,
						// GXM_noinsert is reported. If a record is found in delete mode, it is
						// confirmed at once and focus moves to the Enter button when that passes.
						if ( ! IsIns( ) )
						{
							getByPrimaryKey( ) ;
							if ( RcdFound121 == 1 )
							{
								if ( IsDlt( ) )
								{
									CONFIRM_4G0( ) ;
									if ( AnyError == 0 )
									{
										GX_FocusControl = bttBtn_enter_Internalname;
										AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
									}
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// The first character of _EventName gives the event type, and "M" events are not
		/// dispatched. For "EENTER.", the type is "E", the remaining "ENTER." ends in ".", and that
		/// dot is stripped to leave "ENTER". Without a trailing dot, the last four characters are
		/// split off into sEvtType and no handler runs.
		/// </summary>
		protected void Process( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				if ( StringUtil.Len( sEvt) > 0 )
				{
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
					{
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								if ( StringUtil.StrCmp(sEvt, "START") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: Start */
									E114G2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: After Trn */
									E124G2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									context.wbHandled = 1;
									// Enter does nothing in display mode, so a posted Enter cannot
									// save a record that was opened read-only.
									if ( ! ( IsDsp() ) )
									{
										/* Enter */
										btn_enter( ) ;
									}
								}
							}
							else
							{
								sEvtType = StringUtil.Right( sEvt, 4);
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
							}
						}
						// Every event that is not of type "M" is marked handled here, including
						// names that matched no branch above.
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// The work runs only once trnEnded has been set to 1. It shows the end message, runs the
		/// After Trn event and resets the flag. In insert mode, it also clears all fields and
		/// reruns the standalone setup so the form is ready for the next insert. The message text
		/// is cleared in every case.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				E124G2 ();
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( ) )
				{
					InitAll4G121( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
			endTrnMsgTxt = "";
		}

		public override string ToString( )
		{
			return "" ;
		}

		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return (GeneXus.Utils.GxContentInfo)(null) ;
		}

		/// <summary>
		/// Display mode hides the Enter button as well as disabling the attributes. Delete mode
		/// keeps the button visible so the deletion can still be submitted.
		/// </summary>
		protected void disable_std_buttons( )
		{
			if ( IsDsp( ) || IsDlt( ) )
			{
				if ( IsDsp( ) )
				{
					bttBtn_enter_Visible = 0;
					AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
				}
				DisableAttributes4G121( ) ;
			}
		}

		/// <summary>
		/// The confirmation message appears only after a confirmation with no errors. It names a
		/// deletion, or otherwise asks for a generic confirmation.
		/// </summary>
		protected void set_caption( )
		{
			if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
			{
				if ( IsDlt( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
				}
				else
				{
					GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
				}
			}
		}

		/// <summary>
		/// The header is validated first: delete-side checks in delete mode, otherwise
		/// extended-table checks. The grid rows are then confirmed. Gx_mode is saved in sMode121
		/// because CONFIRM_4G122 overwrites it for each row, and it is restored whether or not the
		/// rows pass. IsConfirmed is set here only when AnyError is still 0.
		/// </summary>
		protected void CONFIRM_4G0( )
		{
			BeforeValidate4G121( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls4G121( ) ;
				}
				else
				{
					CheckExtendedTable4G121( ) ;
					CloseExtendedTableCursors4G121( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				/* Save parent mode. */
				sMode121 = Gx_mode;
				CONFIRM_4G122( ) ;
				if ( AnyError == 0 )
				{
					/* Restore parent mode. */
					Gx_mode = sMode121;
					AssignAttri("", false, "Gx_mode", Gx_mode);
					IsConfirmed = 1;
					AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
				}
				/* Restore parent mode. */
				Gx_mode = sMode121;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
		}

		/// <summary>
		/// The loop walks nRC_GXsfl_18 posted rows and skips any that neither exist nor are
		/// modified. The O1252ConECanGra value is saved in s1252ConECanGra before the loop and
		/// restored after it, because each validated row overwrites it.
		/// </summary>
		protected void CONFIRM_4G122( )
		{
			s1252ConECanGra = O1252ConECanGra;
			n1252ConECanGra = false;
			AssignAttri("", false, "A1252ConECanGra", StringUtil.LTrimStr( (decimal)(A1252ConECanGra), 2, 0));
			nGXsfl_18_idx = 0;
			while ( nGXsfl_18_idx < nRC_GXsfl_18 )
			{
				ReadRow4G122( ) ;
				if ( ( nRcdExists_122 != 0 ) || ( nIsMod_122 != 0 ) )
				{
					GetKey4G122( ) ;
					// Consider a row with nRcdExists 0, nRcdDeleted 0 and nIsMod 1. If GetKey4G122
					// finds no record, it is validated in INS mode. If a record is found, the row
					// is a duplicate key, the error is tied to that row's key cell, and AnyError
					// is set.
					if ( ( nRcdExists_122 == 0 ) && ( nRcdDeleted_122 == 0 ) )
					{
						if ( RcdFound122 == 0 )
						{
							Gx_mode = "INS";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							BeforeValidate4G122( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable4G122( ) ;
								CloseExtendedTableCursors4G122( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
									AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
								}
								O1252ConECanGra = A1252ConECanGra;
								n1252ConECanGra = false;
								AssignAttri("", false, "A1252ConECanGra", StringUtil.LTrimStr( (decimal)(A1252ConECanGra), 2, 0));
							}
						}
						else
						{
							GXCCtl = "CONEID1_" + sGXsfl_18_idx;
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
							AnyError = 1;
							GX_FocusControl = edtConEId1_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// For a row that exists or is marked deleted, a found deleted row is
						// reloaded and checked in DLT mode, and a found modified row is validated
						// in UPD mode. A deleted row whose record is gone raises GXM_recdeleted.
						if ( RcdFound122 == 1 )
						{
							if ( nRcdDeleted_122 == 1 )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								getByPrimaryKey4G122( ) ;
								Load4G122( ) ;
								BeforeValidate4G122( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls4G122( ) ;
									O1252ConECanGra = A1252ConECanGra;
									n1252ConECanGra = false;
									AssignAttri("", false, "A1252ConECanGra", StringUtil.LTrimStr( (decimal)(A1252ConECanGra), 2, 0));
								}
							}
							else
							{
								if ( nIsMod_122 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									BeforeValidate4G122( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable4G122( ) ;
										CloseExtendedTableCursors4G122( ) ;
										if ( AnyError == 0 )
										{
											IsConfirmed = 1;
											AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
										}
										O1252ConECanGra = A1252ConECanGra;
										n1252ConECanGra = false;
										AssignAttri("", false, "A1252ConECanGra", StringUtil.LTrimStr( (decimal)(A1252ConECanGra), 2, 0));
									}
								}
							}
						}
						else
						{
							if ( nRcdDeleted_122 == 1 )
							{
								GXCCtl = "CONEID1_" + sGXsfl_18_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = edtConEId1_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// Every visited row has its current values, its Z originals and its three state
				// flags written back into the post data. A re-rendered page therefore keeps each
				// row's state even when validation failed.
				ChangePostValue( edtConEId1_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1247ConEId1), 2, 0, ",", ""))) ;
				ChangePostValue( edtConEGrado_Internalname, StringUtil.RTrim( A1248ConEGrado)) ;
				ChangePostValue( edtConEAclara_Internalname, StringUtil.RTrim( A1249ConEAclara)) ;
				ChangePostValue( edtConEPuntaj_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1250ConEPuntaj), 3, 0, ",", ""))) ;
				ChangePostValue( chkConEFund_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1421ConEFund), 1, 0, ",", ""))) ;
				ChangePostValue( chkConEPostul_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1424ConEPostul), 1, 0, ",", ""))) ;
				ChangePostValue( "ZT_"+"Z1247ConEId1_"+sGXsfl_18_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1247ConEId1), 2, 0, ",", ""))) ;
				ChangePostValue( "ZT_"+"Z1248ConEGrado_"+sGXsfl_18_idx, StringUtil.RTrim( Z1248ConEGrado)) ;
				ChangePostValue( "ZT_"+"Z1249ConEAclara_"+sGXsfl_18_idx, StringUtil.RTrim( Z1249ConEAclara)) ;
				ChangePostValue( "ZT_"+"Z1250ConEPuntaj_"+sGXsfl_18_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1250ConEPuntaj), 3, 0, ",", ""))) ;
				ChangePostValue( "ZT_"+"Z1421ConEFund_"+sGXsfl_18_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1421ConEFund), 1, 0, ",", ""))) ;
				ChangePostValue( "ZT_"+"Z1424ConEPostul_"+sGXsfl_18_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1424ConEPostul), 1, 0, ",", ""))) ;
				ChangePostValue( "nRcdDeleted_122_"+sGXsfl_18_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_122), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_122_"+sGXsfl_18_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_122), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_122_"+sGXsfl_18_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_122), 4, 0, ",", ""))) ;
				// The enabled states of the cells are re-posted only for rows the user modified.
				if ( nIsMod_122 != 0 )
				{
					ChangePostValue( "CONEID1_"+sGXsfl_18_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtConEId1_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "CONEGRADO_"+sGXsfl_18_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtConEGrado_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "CONEACLARA_"+sGXsfl_18_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtConEAclara_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "CONEPUNTAJ_"+sGXsfl_18_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtConEPuntaj_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "CONEFUND_"+sGXsfl_18_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkConEFund.Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "CONEPOSTUL_"+sGXsfl_18_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkConEPostul.Enabled), 5, 0, ".", ""))) ;
				}
			}
			O1252ConECanGra = s1252ConECanGra;
			n1252ConECanGra = false;
			AssignAttri("", false, "A1252ConECanGra", StringUtil.LTrimStr( (decimal)(A1252ConECanGra), 2, 0));
			// The value of A1252ConECanGra after the rows decides the outcome. A value of 0 fails
			// the confirmation with the message that the scale must have at least one grade.
			if ( ( A1252ConECanGra == 0 ) )
			{
				GX_msglist.addItem("La escala debe tener al menos un grado", 1, "");
				AnyError = 1;
			}
		}

		protected void ResetCaption4G0( )
		{
		}

		/// <summary>
		/// The permissions string comes from the global SDT. If the single character taken by
		/// Substring at position 114 is not "M", the Enter button is hidden, and with it the way to
		/// submit changes.
		/// </summary>
		protected void E114G2( )
		{
			/* Start Routine */
			returnInSub = false;
			new get_sdtglobal(context ).execute( out  AV10sdtGlobal) ;
			if ( StringUtil.StrCmp(StringUtil.Substring( AV10sdtGlobal.gxTpr_Permisos, 114, 1), "M") != 0 )
			{
				bttBtn_enter_Visible = 0;
				AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
			}
		}

		/// <summary>
		/// An audit description is built according to the mode. It is passed with the code 14 to
		/// auditoria. Because GXt_int1 is passed by reference, it is set to 14 again on each call.
		/// The mode and AV11ConEId are then set as return parameters, the form is disabled and
		/// control goes back to the caller.
		/// </summary>
		protected void E124G2( )
		{
			/* After Trn Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				/* Execute user subroutine: 'LOAD AUDIT' */
				S112 ();
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				/* Execute user subroutine: 'LOAD AUDIT' */
				S122 ();
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
			{
				/* Execute user subroutine: 'LOAD AUDIT' */
				S132 ();
				if (returnInSub) return;
			}
			GXt_int1 = 14;
			new auditoria(context ).execute( ref  GXt_int1, ref  AV9AudDescripcion) ;
			AssignAttri("", false, "AV9AudDescripcion", AV9AudDescripcion);
			// Each change to AV9AudDescripcion is followed by a fresh signed token in
			// gxhash_vAUDDESCRIPCION, so the hidden hash always matches the final value sent to
			// the page.
			GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9AudDescripcion, "")), context));
			context.setWebReturnParms(new Object[] {(String)Gx_mode,(short)AV11ConEId});
			context.setWebReturnParmsMetadata(new Object[] {"Gx_mode","AV11ConEId"});
			context.wjLocDisableFrm = 1;
			context.nUserReturn = 1;
			returnInSub = true;
			if (true) return;
		}

		/// <summary>
		/// For an insert, the text states the trimmed name and appends the comment only when that
		/// is not blank. A name "Basica" with an empty comment gives "Agrega Escala de conducta =
		/// Basica".
		/// </summary>
		protected void S112( )
		{
			/* 'LOAD AUDIT' Routine */
			returnInSub = false;
			AV9AudDescripcion = "Agrega Escala de conducta = " + StringUtil.Trim( A1409ConENom);
			AssignAttri("", false, "AV9AudDescripcion", AV9AudDescripcion);
			GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9AudDescripcion, "")), context));
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1410ConEComent)) )
			{
				AV9AudDescripcion = AV9AudDescripcion + ", Comentarios = " + StringUtil.Trim( A1410ConEComent);
				AssignAttri("", false, "AV9AudDescripcion", AV9AudDescripcion);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9AudDescripcion, "")), context));
			}
		}

		/// <summary>
		/// The earlier name and comment posted as vACOENOM and vACOECOMENTARIOS are compared with
		/// the current values. If either changed, the text restarts with the name. If the comment
		/// changed, the comment is appended. When the comment alone goes from "a" to "b" and the
		/// name is "X", the result is "Modifica Escala de conducta , Nombre de la escala = X,
		/// Comentarios = b". When nothing changed, AV9AudDescripcion keeps its earlier value.
		/// </summary>
		protected void S122( )
		{
			/* 'LOAD AUDIT' Routine */
			returnInSub = false;
			if ( ( StringUtil.StrCmp(AV8ACoENom, A1409ConENom) != 0 ) || ( StringUtil.StrCmp(AV7ACoEComentarios, A1410ConEComent) != 0 ) )
			{
				AV9AudDescripcion = "Modifica Escala de conducta ";
				AssignAttri("", false, "AV9AudDescripcion", AV9AudDescripcion);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9AudDescripcion, "")), context));
				AV9AudDescripcion = AV9AudDescripcion + ", Nombre de la escala = " + StringUtil.Trim( A1409ConENom);
				AssignAttri("", false, "AV9AudDescripcion", AV9AudDescripcion);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9AudDescripcion, "")), context));
			}
			if ( StringUtil.StrCmp(AV7ACoEComentarios, A1410ConEComent) != 0 )
			{
				AV9AudDescripcion = AV9AudDescripcion + ", Comentarios = " + StringUtil.Trim( A1410ConEComent);
				AssignAttri("", false, "AV9AudDescripcion", AV9AudDescripcion);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9AudDescripcion, "")), context));
			}
		}

		/// <summary>
		/// For a delete, the text holds only the trimmed name of the record being removed.
		/// </summary>
		protected void S132( )
		{
			/* 'LOAD AUDIT' Routine */
			returnInSub = false;
			AV9AudDescripcion = "Elimina Escala de conducta = " + StringUtil.Trim( A1409ConENom);
			AssignAttri("", false, "AV9AudDescripcion", AV9AudDescripcion);
			GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9AudDescripcion, "")), context));
		}

		/// <summary>
		/// For GX_JID 16 or 0, the Z originals are loaded from the first entry of the T004G5
		/// buffer, except in insert mode, where they are copied from the current values. GX_JID -16
		/// copies every current header value, including the key and A1252ConECanGra, into the Z
		/// fields.
		/// </summary>
		protected void ZM4G121( short GX_JID )
		{
			if ( ( GX_JID == 16 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z1409ConENom = T004G5_A1409ConENom[0];
					Z1410ConEComent = T004G5_A1410ConEComent[0];
				}
				else
				{
					Z1409ConENom = A1409ConENom;
					Z1410ConEComent = A1410ConEComent;
				}
			}
			if ( GX_JID == -16 )
			{
				Z1243ConEId = A1243ConEId;
				Z1409ConENom = A1409ConENom;
				Z1410ConEComent = A1410ConEComent;
				Z1252ConECanGra = A1252ConECanGra;
			}
		}

		protected void standaloneNotModal( )
		{
		}
	}
}
