/*
 * Handles the server side of a web form that edits one education requirement record, keyed by
 * CarId, CoCaFecVig, DCArId, DCDepId and DCEduId. On a POST, standaloneStartupServer rebuilds form
 * state from hidden fields and controls, then verifies a signed hash over DCEduId and the mode
 * before any further work. On other requests it takes key values from URL parameters and, for a
 * viewer request, shows the record read-only. Process routes posted event names to the Start
 * routine (E11452), After Trn (E12452) or the Enter button. After a finished transaction, AfterTrn
 * runs E12452, which builds an audit text for the mode and records it through the auditoria
 * procedure. Gx_mode holds the mode, and later steps check AnyError before they continue.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;

namespace GeneXus.Programs {
	public partial class dcreqeducacion : GXDataArea, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Runs the Start routine while wbGlbDoneStart is 0, marks it done and applies default
		/// properties. Request state is rebuilt only if no error has been raised by then.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			context.wbGlbDoneStart = 0;
			E11452 ();
			context.wbGlbDoneStart = 1;
			assign_properties_default( ) ;
			if ( ( AnyError == 0 ) )
			{
				if (StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
				{
					// Z-prefixed values come back from hidden inputs named after them. The hash
					// check below compares the Z key with the current one to decide whether it
					// applies.
					Z95CarId = (short)(context.localUtil.CToN( cgiGet( "Z95CarId"), ",", "."));
					Z1261CoCaFecVig = context.localUtil.CToD( cgiGet( "Z1261CoCaFecVig"), 0);
					Z1315DCArId = (short)(context.localUtil.CToN( cgiGet( "Z1315DCArId"), ",", "."));
					Z1317DCDepId = (short)(context.localUtil.CToN( cgiGet( "Z1317DCDepId"), ",", "."));
					Z1355DCEduId = (short)(context.localUtil.CToN( cgiGet( "Z1355DCEduId"), ",", "."));
					Z1363DCEdCarrDe = cgiGet( "Z1363DCEdCarrDe");
					Z1360DCEdCompl = cgiGet( "Z1360DCEdCompl");
					Z1359DCEdRD = cgiGet( "Z1359DCEdRD");
					Z1364DCEdObserv = cgiGet( "Z1364DCEdObserv");
					Z1356DCEdNiId = (int)(context.localUtil.CToN( cgiGet( "Z1356DCEdNiId"), ",", "."));
					Z1361DCCarrId = cgiGet( "Z1361DCCarrId");
					// The null flag is taken from A1361DCCarrId, not from the Z value just read.
					// It is recomputed each time A1361DCCarrId may have changed, ending with the
					// value loaded from GXHCDCCARRID.
					n1361DCCarrId = (String.IsNullOrEmpty(StringUtil.RTrim( A1361DCCarrId)) ? true : false);
					Z1367DCEdArId = (int)(context.localUtil.CToN( cgiGet( "Z1367DCEdArId"), ",", "."));
					n1367DCEdArId = ((0==A1367DCEdArId) ? true : false);
					// O-prefixed values are read from their own hidden inputs, separate from the Z
					// and A copies.
					O1364DCEdObserv = cgiGet( "O1364DCEdObserv");
					O1361DCCarrId = cgiGet( "O1361DCCarrId");
					n1361DCCarrId = (String.IsNullOrEmpty(StringUtil.RTrim( A1361DCCarrId)) ? true : false);
					O1367DCEdArId = (int)(context.localUtil.CToN( cgiGet( "O1367DCEdArId"), ",", "."));
					n1367DCEdArId = ((0==A1367DCEdArId) ? true : false);
					O1360DCEdCompl = cgiGet( "O1360DCEdCompl");
					O1356DCEdNiId = (int)(context.localUtil.CToN( cgiGet( "O1356DCEdNiId"), ",", "."));
					O1359DCEdRD = cgiGet( "O1359DCEdRD");
					IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
					IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
					Gx_mode = cgiGet( "Mode");
					N1367DCEdArId = (int)(context.localUtil.CToN( cgiGet( "N1367DCEdArId"), ",", "."));
					n1367DCEdArId = ((0==A1367DCEdArId) ? true : false);
					N1361DCCarrId = cgiGet( "N1361DCCarrId");
					n1361DCCarrId = (String.IsNullOrEmpty(StringUtil.RTrim( A1361DCCarrId)) ? true : false);
					// AV9DCEduId is the DCEduId that is put back into A1355DCEduId whenever the
					// mode is not insert.
					AV9DCEduId = (short)(context.localUtil.CToN( cgiGet( "vDCEDUID"), ",", "."));
					A1356DCEdNiId = (int)(context.localUtil.CToN( cgiGet( "GXHCDCEDNIID"), ",", "."));
					A1370DCEdPideAr = cgiGet( "DCEDPIDEAR");
					A1361DCCarrId = cgiGet( "GXHCDCCARRID");
					n1361DCCarrId = (String.IsNullOrEmpty(StringUtil.RTrim( A1361DCCarrId)) ? true : false);
					AV7TipoEdu = cgiGet( "vTIPOEDU");
					AV13ADCEdRD = cgiGet( "vADCEDRD");
					AV11ADCEdNiId = (int)(context.localUtil.CToN( cgiGet( "vADCEDNIID"), ",", "."));
					AV14ADCEdCompl = cgiGet( "vADCEDCOMPL");
					A1367DCEdArId = (int)(context.localUtil.CToN( cgiGet( "GXHCDCEDARID"), ",", "."));
					n1367DCEdArId = ((0==A1367DCEdArId) ? true : false);
					AV12ADCEdArId = (int)(context.localUtil.CToN( cgiGet( "vADCEDARID"), ",", "."));
					AV15ADCCarrId = cgiGet( "vADCCARRID");
					AV16ADCEdObservaciones = cgiGet( "vADCEDOBSERVACIONES");
					A1357DCEdNiDesc = cgiGet( "DCEDNIDESC");
					A1369DCEdNiOrde = (short)(context.localUtil.CToN( cgiGet( "DCEDNIORDE"), ",", "."));
					n1369DCEdNiOrde = false;
					cmbDCEdRD.CurrentValue = cgiGet( cmbDCEdRD_Internalname);
					A1359DCEdRD = cgiGet( cmbDCEdRD_Internalname);
					AssignAttri("", false, "A1359DCEdRD", A1359DCEdRD);
					// The h-prefixed fields keep the raw text of the DCEdNiId, DCEdArId and
					// DCCarrId inputs. The A values for those come from the hidden GXHC fields
					// read above.
					h1356DCEdNiId = cgiGet( edtDCEdNiId_Internalname);
					cmbDCEdCompl.CurrentValue = cgiGet( cmbDCEdCompl_Internalname);
					A1360DCEdCompl = cgiGet( cmbDCEdCompl_Internalname);
					AssignAttri("", false, "A1360DCEdCompl", A1360DCEdCompl);
					h1367DCEdArId = cgiGet( edtDCEdArId_Internalname);
					h1361DCCarrId = cgiGet( edtDCCarrId_Internalname);
					A1363DCEdCarrDe = cgiGet( edtDCEdCarrDe_Internalname);
					n1363DCEdCarrDe = false;
					AssignAttri("", false, "A1363DCEdCarrDe", A1363DCEdCarrDe);
					A1364DCEdObserv = cgiGet( edtDCEdObserv_Internalname);
					n1364DCEdObserv = false;
					AssignAttri("", false, "A1364DCEdObserv", A1364DCEdObserv);
					A95CarId = (short)(context.localUtil.CToN( cgiGet( edtCarId_Internalname), ",", "."));
					AssignAttri("", false, "A95CarId", StringUtil.LTrimStr( (decimal)(A95CarId), 4, 0));
					// Each key value read from a control is signed again into a gxhash_ hidden
					// field, so the next round trip carries a fresh token.
					GxWebStd.gx_hidden_field( context, "gxhash_CARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A95CarId), "ZZZ9"), context));
					A1261CoCaFecVig = context.localUtil.CToD( cgiGet( edtCoCaFecVig_Internalname), 2);
					AssignAttri("", false, "A1261CoCaFecVig", context.localUtil.Format(A1261CoCaFecVig, "99/99/99"));
					GxWebStd.gx_hidden_field( context, "gxhash_COCAFECVIG", GetSecureSignedToken( "", A1261CoCaFecVig, context));
					cmbDCEdNiForm.CurrentValue = cgiGet( cmbDCEdNiForm_Internalname);
					A1358DCEdNiForm = cgiGet( cmbDCEdNiForm_Internalname);
					AssignAttri("", false, "A1358DCEdNiForm", A1358DCEdNiForm);
					A1355DCEduId = (short)(context.localUtil.CToN( cgiGet( edtDCEduId_Internalname), ",", "."));
					AssignAttri("", false, "A1355DCEduId", StringUtil.LTrimStr( (decimal)(A1355DCEduId), 4, 0));
					A1317DCDepId = (short)(context.localUtil.CToN( cgiGet( edtDCDepId_Internalname), ",", "."));
					AssignAttri("", false, "A1317DCDepId", StringUtil.LTrimStr( (decimal)(A1317DCDepId), 4, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_DCDEPID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1317DCDepId), "ZZZ9"), context));
					dynDCArId.CurrentValue = cgiGet( dynDCArId_Internalname);
					// DCArId comes from a dynamic combo and is parsed with NumberUtil.Val using
					// "." as the decimal point, not with the localized CToN used for the other
					// keys.
					A1315DCArId = (short)(NumberUtil.Val( cgiGet( dynDCArId_Internalname), "."));
					AssignAttri("", false, "A1315DCArId", StringUtil.LTrimStr( (decimal)(A1315DCArId), 4, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_DCARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1315DCArId), "ZZZ9"), context));
					// The key used to check the posted hash is the GX_SESSION_ID cookie, decrypted
					// with the server key.
					GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
					forbiddenHiddens = new GXProperties();
					// CheckEncryptedHash compares the string form of these entries (salt, DCEduId,
					// mode) with the posted hsh. The entries and their order therefore define
					// exactly what is verified.
					forbiddenHiddens.Add("hshsalt", "hsh"+"DCReqEducacion");
					A1355DCEduId = (short)(context.localUtil.CToN( cgiGet( edtDCEduId_Internalname), ",", "."));
					AssignAttri("", false, "A1355DCEduId", StringUtil.LTrimStr( (decimal)(A1355DCEduId), 4, 0));
					forbiddenHiddens.Add("DCEduId", context.localUtil.Format( (decimal)(A1355DCEduId), "ZZZ9"));
					forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
					hsh = cgiGet( "hsh");
					// The check runs only when DCEduId equals its Z value or the mode is INS. For
					// example, an update post where DCEduId went from 5 to 6 skips it.
					if ( ( ( A1355DCEduId == Z1355DCEduId ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
					{
						// On failure the response becomes a 403 page and AnyError is set to 1, so
						// nothing else in the request acts on the posted data.
						GXUtil.WriteLogError("dcreqeducacion:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
						GxWebError = 1;
						context.HttpContext.Response.StatusDescription = 403.ToString();
						context.HttpContext.Response.StatusCode = 403;
						context.WriteHtmlText( "<title>403 Forbidden</title>") ;
						context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
						context.WriteHtmlText( "<p /><hr />") ;
						GXUtil.WriteLog("send_http_error_code " + 403);
						AnyError = 1;
						return  ;
					}
					standaloneNotModal( ) ;
				}
				else
				{
					standaloneNotModal( ) ;
					// A request whose first parameter is "viewer" forces display mode. The key
					// parts then come from URL parameters, and each one is signed into its gxhash_
					// field.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
					{
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						A95CarId = (short)(NumberUtil.Val( GetPar( "CarId"), "."));
						AssignAttri("", false, "A95CarId", StringUtil.LTrimStr( (decimal)(A95CarId), 4, 0));
						GxWebStd.gx_hidden_field( context, "gxhash_CARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A95CarId), "ZZZ9"), context));
						A1261CoCaFecVig = context.localUtil.ParseDateParm( GetPar( "CoCaFecVig"));
						AssignAttri("", false, "A1261CoCaFecVig", context.localUtil.Format(A1261CoCaFecVig, "99/99/99"));
						GxWebStd.gx_hidden_field( context, "gxhash_COCAFECVIG", GetSecureSignedToken( "", A1261CoCaFecVig, context));
						A1315DCArId = (short)(NumberUtil.Val( GetPar( "DCArId"), "."));
						AssignAttri("", false, "A1315DCArId", StringUtil.LTrimStr( (decimal)(A1315DCArId), 4, 0));
						GxWebStd.gx_hidden_field( context, "gxhash_DCARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1315DCArId), "ZZZ9"), context));
						A1317DCDepId = (short)(NumberUtil.Val( GetPar( "DCDepId"), "."));
						AssignAttri("", false, "A1317DCDepId", StringUtil.LTrimStr( (decimal)(A1317DCDepId), 4, 0));
						GxWebStd.gx_hidden_field( context, "gxhash_DCDEPID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A1317DCDepId), "ZZZ9"), context));
						A1355DCEduId = (short)(NumberUtil.Val( GetPar( "DCEduId"), "."));
						AssignAttri("", false, "A1355DCEduId", StringUtil.LTrimStr( (decimal)(A1355DCEduId), 4, 0));
						getEqualNoModal( ) ;
						// In insert mode DCEduId is computed by calcdceduid from the other four
						// key parts. Otherwise it takes the value in AV9DCEduId. The mode is then
						// set to DSP again and the standard buttons are disabled.
						if ( IsIns( )  )
						{
							GXt_int1 = A1355DCEduId;
							new calcdceduid(context ).execute( A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId, out  GXt_int1) ;
							A1355DCEduId = GXt_int1;
							AssignAttri("", false, "A1355DCEduId", StringUtil.LTrimStr( (decimal)(A1355DCEduId), 4, 0));
						}
						else
						{
							if ( ! IsIns( ) )
							{
								A1355DCEduId = AV9DCEduId;
								AssignAttri("", false, "A1355DCEduId", StringUtil.LTrimStr( (decimal)(A1355DCEduId), 4, 0));
							}
						}
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						disable_std_buttons( ) ;
						standaloneModal( ) ;
					}
					else
					{
						if ( IsDsp( ) )
						{
							// The display mode is saved in sMode169 and replaced by UPD while
							// DCEduId is resolved, then restored before standaloneModal runs.
							sMode169 = Gx_mode;
							Gx_mode = "UPD";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							if ( IsIns( )  )
							{
								GXt_int1 = A1355DCEduId;
								new calcdceduid(context ).execute( A95CarId, A1261CoCaFecVig, A1315DCArId, A1317DCDepId, out  GXt_int1) ;
								A1355DCEduId = GXt_int1;
								AssignAttri("", false, "A1355DCEduId", StringUtil.LTrimStr( (decimal)(A1355DCEduId), 4, 0));
							}
							else
							{
								if ( ! IsIns( ) )
								{
									A1355DCEduId = AV9DCEduId;
									AssignAttri("", false, "A1355DCEduId", StringUtil.LTrimStr( (decimal)(A1355DCEduId), 4, 0));
								}
							}
							Gx_mode = sMode169;
							AssignAttri("", false, "Gx_mode", Gx_mode);
						}
						standaloneModal( ) ;
						// For every mode except insert, the record is fetched by key. If it is
						// missing, GXM_noinsert is reported on CARID and AnyError is set. In
						// delete mode the confirm step runs at once, and on success focus moves to
						// the enter button.
						if ( ! IsIns( ) )
						{
							getByPrimaryKey( ) ;
							if ( RcdFound169 == 1 )
							{
								if ( IsDlt( ) )
								{
									CONFIRM_450( ) ;
									if ( AnyError == 0 )
									{
										GX_FocusControl = bttBtn_enter3_Internalname;
										AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
									}
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "CARID");
								AnyError = 1;
								GX_FocusControl = edtCarId_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Only POST requests carry events. _EventName holds a one-character type followed by the
		/// event name.
		/// </summary>
		protected void Process( )
		{
			if (StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
			{
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				if ( StringUtil.Len( sEvt) > 0 )
				{
					// Events of type "M" are skipped. For type "E" a trailing "." is stripped:
					// "ESTART." gives type E, then "START.", which ends in "." and becomes
					// "START".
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
									E11452 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									E12452 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									context.wbHandled = 1;
									// Enter is ignored in display mode, so a read-only view never
									// submits the record.
									if ( ! IsDsp( ) )
									{
										/* Execute user event: Enter */
										btn_enter( ) ;
									}
								}
							}
						}
						// Every non-"M" event is marked handled, including names that match none
						// of the branches above.
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// Acts only after a transaction has ended: it shows the pending end message, runs After
		/// Trn and resets trnEnded. In insert mode it then reinitializes the fields so a new record
		/// can be entered. endTrnMsgTxt is cleared in every case.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				/* Execute user event: After Trn */
				E12452 ();
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( )  )
				{
					InitAll45169( ) ;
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
			return null ;
		}

		/// <summary>
		/// Display mode hides the enter button. Both display and delete modes disable the attribute
		/// fields.
		/// </summary>
		protected void disable_std_buttons( )
		{
			if ( IsDsp( ) || IsDlt( ) )
			{
				if ( IsDsp( ) )
				{
					bttBtn_enter3_Visible = 0;
					AssignProp("", false, bttBtn_enter3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter3_Visible), 5, 0), true);
				}
				DisableAttributes45169( ) ;
			}
		}

		/// <summary>
		/// Once confirmed with no errors, it queues either the confirm-delete message or the
		/// must-confirm message, depending on the mode.
		/// </summary>
		protected void set_caption( )
		{
			if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
			{
				if ( IsDlt( )  )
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
		/// Validates before confirming. Delete mode runs the delete controls, and other modes check
		/// the extended table and then close its cursors. IsConfirmed becomes 1 only if none of
		/// these steps set AnyError.
		/// </summary>
		protected void CONFIRM_450( )
		{
			BeforeValidate45169( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( )  )
				{
					OnDeleteControls45169( ) ;
				}
				else
				{
					CheckExtendedTable45169( ) ;
					CloseExtendedTableCursors45169( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				IsConfirmed = 1;
				AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			}
		}

		protected void ResetCaption450( )
		{
		}

		/// <summary>
		/// Start routine: it reads the global SDT, and the enter button stays visible only when
		/// character 116 of Permisos is "M". The hidden-fields table is always hidden, and the
		/// button table is hidden in DSP mode. TipoEdu "F" gives the formal caption; any other
		/// value gives the non-formal caption and relabels the career text as "Curso".
		/// </summary>
		protected void E11452( )
		{
			/* Start Routine */
			returnInSub = false;
			new get_sdtglobal(context ).execute( out  AV10sdtGlobal) ;
			if ( StringUtil.StrCmp(StringUtil.Substring( AV10sdtGlobal.gxTpr_Permisos, 116, 1), "M") != 0 )
			{
				bttBtn_enter3_Visible = 0;
				AssignProp("", false, bttBtn_enter3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter3_Visible), 5, 0), true);
			}
			tblOcultas_Visible = 0;
			AssignProp("", false, tblOcultas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblOcultas_Visible), 5, 0), true);
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				tblTblbuttons_Visible = 0;
				AssignProp("", false, tblTblbuttons_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblbuttons_Visible), 5, 0), true);
			}
			if ( StringUtil.StrCmp(AV7TipoEdu, "F") == 0 )
			{
				Form.Caption = "Requisito - Educación formal";
				AssignProp("", false, "FORM", "Caption", Form.Caption, true);
			}
			else
			{
				Form.Caption = "Requisito - Educación no formal";
				AssignProp("", false, "FORM", "Caption", Form.Caption, true);
				lblTxtcarrera_Caption = "Curso";
				AssignProp("", false, lblTxtcarrera_Internalname, "Caption", lblTxtcarrera_Caption, true);
			}
		}

		protected void E12452( )
		{
			/* After Trn Routine */
			returnInSub = false;
			// Builds the audit text with S112, S122 or S132 according to the mode. If the chosen
			// routine sets returnInSub, the audit call and the return are skipped.
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				S112 ();
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				S122 ();
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
			{
				S132 ();
				if (returnInSub) return;
			}
			// The audit procedure receives code 101 by reference, together with the description.
			// The form then returns to its caller with no parameters and becomes disabled, and
			// returnInSub is set to end the routine.
			GXt_int1 = 101;
			new auditoria(context ).execute( ref  GXt_int1, ref  AV17AudDescripcion) ;
			AssignAttri("", false, "AV17AudDescripcion", AV17AudDescripcion);
			GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
			context.setWebReturnParms(new Object[] {});
			context.setWebReturnParmsMetadata(new Object[] {});
			context.wjLocDisableFrm = 1;
			context.nUserReturn = 1;
			returnInSub = true;
		}

		/// <summary>
		/// Builds the insert audit text. It starts with "Agrega", the caption and a space, then
		/// appends each filled field. For example, RD "R" with Compl "I" gives "Agrega Requisito -
		/// Educación formal , Requerido/Deseado = R, Estado = Incompleto". Each change is signed
		/// again into gxhash_vAUDDESCRIPCION.
		/// </summary>
		protected void S112( )
		{
			returnInSub = false;
			AV17AudDescripcion = "Agrega " + Form.Caption + " ";
			AssignAttri("", false, "AV17AudDescripcion", AV17AudDescripcion);
			GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1359DCEdRD)) )
			{
				AV17AudDescripcion = AV17AudDescripcion + ", Requerido/Deseado = " + A1359DCEdRD;
				AssignAttri("", false, "AV17AudDescripcion", AV17AudDescripcion);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
			}
			// A level id of zero means no level is set. When one is set, its description text is
			// logged, not the id.
			if ( ! (0==A1356DCEdNiId) )
			{
				AV17AudDescripcion = AV17AudDescripcion + ", Nivel = " + StringUtil.Trim( A1357DCEdNiDesc);
				AssignAttri("", false, "AV17AudDescripcion", AV17AudDescripcion);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1360DCEdCompl)) )
			{
				AV17AudDescripcion = AV17AudDescripcion + ", Estado = ";
				AssignAttri("", false, "AV17AudDescripcion", AV17AudDescripcion);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
				if ( StringUtil.StrCmp(A1360DCEdCompl, "C") == 0 )
				{
					AV17AudDescripcion = AV17AudDescripcion + "Completo";
					AssignAttri("", false, "AV17AudDescripcion", AV17AudDescripcion);
					GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
				}
				else if ( StringUtil.StrCmp(A1360DCEdCompl, "I") == 0 )
				{
					AV17AudDescripcion = AV17AudDescripcion + "Incompleto";
					AssignAttri("", false, "AV17AudDescripcion", AV17AudDescripcion);
					GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
				}
				else if ( StringUtil.StrCmp(A1360DCEdCompl, "E") == 0 )
				{
					AV17AudDescripcion = AV17AudDescripcion + "Cursando";
					AssignAttri("", false, "AV17AudDescripcion", AV17AudDescripcion);
					GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
				}
			}
			// The area is tested by its id, but the logged text is A1368DCEdArDesc.
			if ( ! (0==A1367DCEdArId) )
			{
				AV17AudDescripcion = AV17AudDescripcion + ", Area = " + StringUtil.Trim( A1368DCEdArDesc);
				AssignAttri("", false, "AV17AudDescripcion", AV17AudDescripcion);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
			}
			// The career is tested by DCCarrId, but the logged text is the description in
			// A1363DCEdCarrDe.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1361DCCarrId)) )
			{
				AV17AudDescripcion = AV17AudDescripcion + ", Carrera = " + StringUtil.Trim( A1363DCEdCarrDe);
				AssignAttri("", false, "AV17AudDescripcion", AV17AudDescripcion);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1364DCEdObserv)) )
			{
				AV17AudDescripcion = AV17AudDescripcion + ", Observaciones = " + StringUtil.Trim( A1364DCEdObserv);
				AssignAttri("", false, "AV17AudDescripcion", AV17AudDescripcion);
				GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17AudDescripcion, "")), context));
			}
		}
	}
}
