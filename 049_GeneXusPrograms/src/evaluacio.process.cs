/*
 * Runs the server side of a web component that edits one record. Process reads the posted event
 * name and dispatches START to E113P2, AFTER TRN to E123P2 and ENTER to btn_enter. E113P2 loads
 * global settings and, in display mode, the stored record into AV variables. It then shows any
 * one-shot message left in the web session and sets the notification checkbox by mode. After a
 * transaction, AfterTrn or the AFTER TRN event runs E123P2, which leaves a success message in the
 * session for the next Start, may send notifications, writes an audit entry and returns the record
 * id to the caller. CONFIRM_3P0, set_caption and disable_std_buttons keep confirmation state,
 * messages and control enabling in step with the mode.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Attributes;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Security;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Diagnostics;
using System.Web;
using System.Web.SessionState;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus;
using GeneXus.Programs;
using GeneXus.Configuration;
using Artech.Core;
using GeneXus.Search;
using System.Runtime.CompilerServices;
using System.Web.Script.Serialization;
using GxClasses.Web;
using GxEncryptionLib;
using System.Web.Compilation;
using System.Web.UI.HtmlControls;

using GeneXus.Http.WebSocket;
using Artech.Security;
using Extensions = Artech.Core.Extensions;
namespace GeneXus.Programs
{
	public partial class evaluacio : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		protected void Process( )
		{
			// The posted event name is read first only to test ownership. With an empty sPrefix
			// the component answers every event; otherwise it answers only events whose name
			// contains sPrefix. GetJustCreated and the POST check keep a freshly created component
			// or a GET request from running events.
			sXEvt = cgiGet( "_EventName");
			if ( ( ( GeneXus.Utils.StringUtil.Len( sPrefix) == 0 ) || ( GeneXus.Utils.StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ( ! GetJustCreated( ) ) && StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
			{
				// wbHandled stays 0 until some handler claims the request, so a component that
				// finds it already set does nothing.
				if ( context.wbHandled == 0 )
				{
					// Only the top-level component (empty prefix) reads the event, grid and row
					// ids from the request; with a prefix, sEvt keeps the value it already holds.
					if ( StringUtil.Len( sPrefix) == 0 )
					{
						sEvt = cgiGet( "_EventName");
						EvtGridId = cgiGet( "_EventGridId");
						EvtRowId = cgiGet( "_EventRowId");
					}
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// Event names carry a one-letter type and a trailing dot: "EENTER." gives
						// type "E", then "ENTER.", and after the dot check "ENTER". Names without
						// the dot match no branch.
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								if ( StringUtil.StrCmp(sEvt, "START") == 0 )
								{
									// A prefixed component that has not yet run its startup
									// (nDoneStart == 0) runs standaloneStartupServer first, so the
									// handler sees initialized state.
									if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
									{
										standaloneStartupServer( ) ;
									}
									// Skipped when a redirect is pending or a handler already
									// returned (nUserReturn == 1, which E123P2 sets), so no event
									// runs after the component has closed.
									if ( ( ! context.WillRedirect( ) ) && ( ( context.nUserReturn != 1 ) ) )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											dynload_actions( ) ;
											/* Execute user event: Start */
											E113P2 ();
										}
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
								{
									if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
									{
										standaloneStartupServer( ) ;
									}
									if ( ( ! context.WillRedirect( ) ) && ( ( context.nUserReturn != 1 ) ) )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											dynload_actions( ) ;
											/* Execute user event: After Trn */
											E123P2 ();
										}
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
									{
										standaloneStartupServer( ) ;
									}
									if ( ( ! context.WillRedirect( ) ) && ( ( context.nUserReturn != 1 ) ) )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											// In display mode ENTER is ignored, matching the enter
											// button that disable_std_buttons hides in that mode.
											if ( ! IsDsp( ) )
											{
												btn_enter( ) ;
											}
										}
									}
								}
							}
						}
						// Marks the request handled even when the name matched no branch, so no
						// other component processes it.
						context.wbHandled = 1;
					}
				}
			}
		}

		protected void AfterTrn( )
		{
			// trnEnded is 1 only after a transaction completed; otherwise only the message text is
			// cleared.
			if ( trnEnded == 1 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
				{
					// The end-of-transaction message is queued before E123P2 runs, so it appears
					// together with any messages that routine adds.
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				/* Execute user event: After Trn */
				E123P2 ();
				trnEnded = 0;
				// Mode-dependent defaults are recomputed after the event. In insert mode the
				// record is reset with InitAll3P127 and the defaults are applied again, leaving
				// the form ready for another new record.
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( ) )
				{
					InitAll3P127( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
			// Cleared in every case so the same message is never shown twice.
			endTrnMsgTxt = "";
		}

		public override String ToString( )
		{
			return "" ;
		}

		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return (GeneXus.Utils.GxContentInfo)(null) ;
		}

		protected void disable_std_buttons( )
		{
			// Display mode hides the enter button; display and delete modes both lock the
			// attributes through DisableAttributes3P127.
			if ( ( IsDsp() || IsDlt() ) )
			{
				if ( IsDsp( ) )
				{
					bttBtn_enter_Visible = 0;
					AssignProp(sPrefix, false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
				}
				DisableAttributes3P127( ) ;
			}
			// Every control's current Enabled value, and finally the enter button's visibility, is
			// pushed to the client under the component prefix, whether or not it was changed
			// above.
			AssignProp(sPrefix, false, edtEvNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvNom_Enabled), 5, 0), true);
			AssignProp(sPrefix, false, edtEvDesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvDesc_Enabled), 5, 0), true);
			AssignProp(sPrefix, false, edtEvFecIni_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvFecIni_Enabled), 5, 0), true);
			AssignProp(sPrefix, false, edtEvFecFin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvFecFin_Enabled), 5, 0), true);
			AssignProp(sPrefix, false, edtEvIngIni_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvIngIni_Enabled), 5, 0), true);
			AssignProp(sPrefix, false, edtEvIngFin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvIngFin_Enabled), 5, 0), true);
			AssignProp(sPrefix, false, edtEvAutEDFec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvAutEDFec_Enabled), 5, 0), true);
			AssignProp(sPrefix, false, edtEvAutEHFec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvAutEHFec_Enabled), 5, 0), true);
			AssignProp(sPrefix, false, cmbEvMetodo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbEvMetodo.Enabled), 5, 0), true);
			AssignProp(sPrefix, false, chkEvIncObser_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkEvIncObser.Enabled), 5, 0), true);
			AssignProp(sPrefix, false, chkEvIncPunto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkEvIncPunto.Enabled), 5, 0), true);
			AssignProp(sPrefix, false, chkEvFunExcel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkEvFunExcel.Enabled), 5, 0), true);
			AssignProp(sPrefix, false, chkEvJuicioGl_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkEvJuicioGl.Enabled), 5, 0), true);
			AssignProp(sPrefix, false, chkEvComentar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkEvComentar.Enabled), 5, 0), true);
			AssignProp(sPrefix, false, chkEvPublicar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkEvPublicar.Enabled), 5, 0), true);
			AssignProp(sPrefix, false, chkavNotifeval_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavNotifeval.Enabled), 5, 0), true);
			AssignProp(sPrefix, false, chkEvObsEvalu_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkEvObsEvalu.Enabled), 5, 0), true);
			AssignProp(sPrefix, false, edtEvFecIngDO_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvFecIngDO_Enabled), 5, 0), true);
			AssignProp(sPrefix, false, edtEvFecIngHO_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvFecIngHO_Enabled), 5, 0), true);
			AssignProp(sPrefix, false, chkEvPostular_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkEvPostular.Enabled), 5, 0), true);
			AssignProp(sPrefix, false, chkEvIncRecom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkEvIncRecom.Enabled), 5, 0), true);
			AssignProp(sPrefix, false, edtEvCNFecIni_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvCNFecIni_Enabled), 5, 0), true);
			AssignProp(sPrefix, false, edtEvCNFecFin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvCNFecFin_Enabled), 5, 0), true);
			AssignProp(sPrefix, false, chkEvIncSegui_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkEvIncSegui.Enabled), 5, 0), true);
			AssignProp(sPrefix, false, edtEvSegFecIn_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvSegFecIn_Enabled), 5, 0), true);
			AssignProp(sPrefix, false, edtEvSegFecFi_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvSegFecFi_Enabled), 5, 0), true);
			AssignProp(sPrefix, false, edtEvCantMaxP_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvCantMaxP_Enabled), 5, 0), true);
			AssignProp(sPrefix, false, dynEEGId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynEEGId.Enabled), 5, 0), true);
			AssignProp(sPrefix, false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
		}

		protected void set_caption( )
		{
			// Messages are added only when confirmation succeeded with no errors. Delete mode asks
			// the user to confirm the deletion; any other mode asks for confirmation.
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

		protected void CONFIRM_3P0( )
		{
			// BeforeValidate3P127 runs first; if it reports an error, neither the delete checks
			// nor the extended-table checks run.
			BeforeValidate3P127( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls3P127( ) ;
				}
				else
				{
					CheckExtendedTable3P127( ) ;
					// Cursors opened by CheckExtendedTable3P127 are closed right after it.
					CloseExtendedTableCursors3P127( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				// IsConfirmed becomes 1 only when every check left AnyError at 0. It is sent to
				// the client so the next post carries the confirmed state.
				IsConfirmed = 1;
				AssignAttri(sPrefix, false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			}
		}

		protected void ResetCaption3P0( )
		{
		}

		protected void E113P2( )
		{
			/* Start Routine */
			returnInSub = false;
			// Global settings are loaded first because the permission test here and the
			// notification call in E123P2 both read AV9sdtGlobal.
			new get_sdtglobal(context ).execute( out  AV9sdtGlobal) ;
			// Both values are reset at every Start. The notify checkbox starts unchecked, and the
			// id that E123P2 returns stays 0 unless the insert path sets it.
			AV72NotifEval = 0;
			AssignAttri(sPrefix, false, "AV72NotifEval", StringUtil.Str( (decimal)(AV72NotifEval), 1, 0));
			AV24EvIdAgregar = 0;
			AssignAttri(sPrefix, false, "AV24EvIdAgregar", StringUtil.LTrimStr( (decimal)(AV24EvIdAgregar), 8, 0));
			// A single character of the permissions string, at position 112, decides whether the
			// enter button stays visible; any value other than "M" hides it.
			if ( StringUtil.StrCmp(StringUtil.Substring( AV9sdtGlobal.gxTpr_Permisos, 112, 1), "M") != 0 )
			{
				bttBtn_enter_Visible = 0;
				AssignProp(sPrefix, false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
			}
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				tblTblbotones_Visible = 0;
				AssignProp(sPrefix, false, tblTblbotones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblbotones_Visible), 5, 0), true);
				// In display mode levaluacion reads the record for AV7EvId into the AV variables.
				// Each value is then published to the client, with dates in the "99/99/99" format.
				new levaluacion(context ).execute(  AV7EvId, ref  AV29EvNom, ref  AV30EvDesc, ref  AV31EvFecIni, ref  AV32EvFecFin, ref  AV33EvIngIni, ref  AV34EvIngFin, ref  AV35EvMetodo, ref  AV36EvIncObservaciones, ref  AV37EvIncPuntos, ref  AV38EvIncRecomendaciones, ref  AV28EvCantMaxPost, ref  AV39EEGId, ref  AV40EvObsEvaluado, ref  AV41EvFecIngDObsEv, ref  AV42EvFecIngHObsEv, ref  AV45EvAutEDFecIng, ref  AV46EvAutEHFecIng, ref  AV47EvComentarios, ref  AV52EvJuicioGlobal, ref  AV48EvFunExcelente, ref  AV54EvCNFecIni, ref  AV55EvCNFecFin, ref  AV56EvIncSeguimiento, ref  AV57EvSegFecIni, ref  AV53EvSegFecFin, ref  AV73EvPostular) ;
				AssignAttri(sPrefix, false, "AV29EvNom", AV29EvNom);
				AssignAttri(sPrefix, false, "AV30EvDesc", AV30EvDesc);
				AssignAttri(sPrefix, false, "AV31EvFecIni", context.localUtil.Format(AV31EvFecIni, "99/99/99"));
				AssignAttri(sPrefix, false, "AV32EvFecFin", context.localUtil.Format(AV32EvFecFin, "99/99/99"));
				AssignAttri(sPrefix, false, "AV33EvIngIni", context.localUtil.Format(AV33EvIngIni, "99/99/99"));
				AssignAttri(sPrefix, false, "AV34EvIngFin", context.localUtil.Format(AV34EvIngFin, "99/99/99"));
				AssignAttri(sPrefix, false, "AV35EvMetodo", StringUtil.LTrimStr( (decimal)(AV35EvMetodo), 2, 0));
				AssignAttri(sPrefix, false, "AV36EvIncObservaciones", StringUtil.Str( (decimal)(AV36EvIncObservaciones), 1, 0));
				AssignAttri(sPrefix, false, "AV37EvIncPuntos", StringUtil.Str( (decimal)(AV37EvIncPuntos), 1, 0));
				AssignAttri(sPrefix, false, "AV38EvIncRecomendaciones", StringUtil.Str( (decimal)(AV38EvIncRecomendaciones), 1, 0));
				AssignAttri(sPrefix, false, "AV28EvCantMaxPost", StringUtil.LTrimStr( (decimal)(AV28EvCantMaxPost), 3, 0));
				AssignAttri(sPrefix, false, "AV39EEGId", StringUtil.LTrimStr( (decimal)(AV39EEGId), 4, 0));
				AssignAttri(sPrefix, false, "AV40EvObsEvaluado", StringUtil.Str( (decimal)(AV40EvObsEvaluado), 1, 0));
				AssignAttri(sPrefix, false, "AV41EvFecIngDObsEv", context.localUtil.Format(AV41EvFecIngDObsEv, "99/99/99"));
				AssignAttri(sPrefix, false, "AV42EvFecIngHObsEv", context.localUtil.Format(AV42EvFecIngHObsEv, "99/99/99"));
				AssignAttri(sPrefix, false, "AV45EvAutEDFecIng", context.localUtil.Format(AV45EvAutEDFecIng, "99/99/99"));
				AssignAttri(sPrefix, false, "AV46EvAutEHFecIng", context.localUtil.Format(AV46EvAutEHFecIng, "99/99/99"));
				AssignAttri(sPrefix, false, "AV47EvComentarios", AV47EvComentarios);
				AssignAttri(sPrefix, false, "AV52EvJuicioGlobal", AV52EvJuicioGlobal);
				AssignAttri(sPrefix, false, "AV48EvFunExcelente", AV48EvFunExcelente);
				AssignAttri(sPrefix, false, "AV54EvCNFecIni", context.localUtil.Format(AV54EvCNFecIni, "99/99/99"));
				AssignAttri(sPrefix, false, "AV55EvCNFecFin", context.localUtil.Format(AV55EvCNFecFin, "99/99/99"));
				AssignAttri(sPrefix, false, "AV56EvIncSeguimiento", StringUtil.Str( (decimal)(AV56EvIncSeguimiento), 1, 0));
				AssignAttri(sPrefix, false, "AV57EvSegFecIni", context.localUtil.Format(AV57EvSegFecIni, "99/99/99"));
				AssignAttri(sPrefix, false, "AV53EvSegFecFin", context.localUtil.Format(AV53EvSegFecFin, "99/99/99"));
				AssignAttri(sPrefix, false, "AV73EvPostular", AV73EvPostular);
				// Sections whose value is 0 are hidden. For example, when AV28EvCantMaxPost is 0
				// the max-postulation table does not show.
				if ( 0 == AV28EvCantMaxPost )
				{
					tblTablecantmaxpost_Visible = 0;
					AssignProp(sPrefix, false, tblTablecantmaxpost_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablecantmaxpost_Visible), 5, 0), true);
				}
				if ( 0 == AV39EEGId )
				{
					tblTableevglobal_Visible = 0;
					AssignProp(sPrefix, false, tblTableevglobal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableevglobal_Visible), 5, 0), true);
				}
			}
			GXt_char1 = "GENTEAG";
			GXt_char2 = "NOTIEVA";
			GXt_int3 = 0;
			// pparln40 fills AV64NotificacionesEvaluaciones from two fixed codes and a zero. Its
			// value decides both the session messages and the checkbox state below.
			new pparln40(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV64NotificacionesEvaluaciones) ;
			AssignAttri(sPrefix, false, "AV64NotificacionesEvaluaciones", StringUtil.Str( (decimal)(AV64NotificacionesEvaluaciones), 1, 0));
			// The value is also signed into a hidden field, so it can be checked against the copy
			// posted back.
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vNOTIFICACIONESEVALUACIONES", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV64NotificacionesEvaluaciones), "9"), context));
			// Session messages are shown once and then removed. With the setting at 1, a success
			// message wins, and the warning is read only when no success message exists. Otherwise
			// only the success message is checked.
			if ( AV64NotificacionesEvaluaciones == 1 )
			{
				Gx_msg = AV71webSession.Get("MSGPUBLICANOTIFICAEV");
				AssignAttri(sPrefix, false, "Gx_msg", Gx_msg);
				if ( StringUtil.StrCmp(Gx_msg, "") != 0 )
				{
					AV71webSession.Remove("MSGPUBLICANOTIFICAEV");
					this_Class = "ErrorViewerSuccess";
					GX_msglist.addItem(Gx_msg);
				}
				else
				{
					Gx_msg = AV71webSession.Get("MSG_WARN_PUBLICANOTIFICAEV");
					AssignAttri(sPrefix, false, "Gx_msg", Gx_msg);
					if ( StringUtil.StrCmp(Gx_msg, "") != 0 )
					{
						AV71webSession.Remove("MSG_WARN_PUBLICANOTIFICAEV");
						this_Class = "ErrorViewerWarning";
						GX_msglist.addItem(Gx_msg);
					}
				}
			}
			else
			{
				Gx_msg = AV71webSession.Get("MSGPUBLICANOTIFICAEV");
				AssignAttri(sPrefix, false, "Gx_msg", Gx_msg);
				if ( StringUtil.StrCmp(Gx_msg, "") != 0 )
				{
					AV71webSession.Remove("MSGPUBLICANOTIFICAEV");
					this_Class = "ErrorViewerSuccess";
					GX_msglist.addItem(Gx_msg);
				}
			}
			// Insert mode hides the checkbox without changing Enabled. Update mode with the
			// setting at 1 shows and enables it. Any other case hides and disables it.
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				chkavNotifeval.Visible = 0;
				AssignProp(sPrefix, false, chkavNotifeval_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavNotifeval.Visible), 5, 0), true);
			}
			else if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) && ( AV64NotificacionesEvaluaciones == 1 ) )
			{
				chkavNotifeval.Visible = 1;
				AssignProp(sPrefix, false, chkavNotifeval_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavNotifeval.Visible), 5, 0), true);
				chkavNotifeval.Enabled = 1;
				AssignProp(sPrefix, false, chkavNotifeval_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavNotifeval.Enabled), 5, 0), true);
			}
			else
			{
				chkavNotifeval.Visible = 0;
				AssignProp(sPrefix, false, chkavNotifeval_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavNotifeval.Visible), 5, 0), true);
				chkavNotifeval.Enabled = 0;
				AssignProp(sPrefix, false, chkavNotifeval_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavNotifeval.Enabled), 5, 0), true);
			}
		}

		protected void E123P2( )
		{
			/* After Trn Routine */
			returnInSub = false;
			// In insert mode the routine ends early when S112 leaves returnInSub true. Otherwise
			// the new key A1265EvId is kept in AV24EvIdAgregar to return to the caller.
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				S112 ();
				if (returnInSub) return;
				AV24EvIdAgregar = A1265EvId;
				AssignAttri(sPrefix, false, "AV24EvIdAgregar", StringUtil.LTrimStr( (decimal)(AV24EvIdAgregar), 8, 0));
			}
			else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				S122 ();
				if (returnInSub) return;
			}
			// Stored in the session rather than shown here, so E113P2 displays it on the next
			// Start and then removes it.
			AV71webSession.Set("MSGPUBLICANOTIFICAEV", "Datos guardados.");
			// Notifications are considered only when all three hold: the setting is 1,
			// A1313EvPublicar is true, and the checkbox value AV72NotifEval is 1.
			if ( ( AV64NotificacionesEvaluaciones == 1 ) && ( A1313EvPublicar ) && ( AV72NotifEval == 1 ) )
			{
				// On insert the id passed is AV24EvIdAgregar, set from A1265EvId above; otherwise
				// A1265EvId is used directly.
				if ( A1313EvPublicar && ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
				{
					GXt_boolean4 = AV68TieneEvaluados;
					new pgetevaluados(context ).execute(  AV24EvIdAgregar, out  GXt_boolean4) ;
					AV68TieneEvaluados = GXt_boolean4;
				}
				else
				{
					GXt_boolean4 = AV68TieneEvaluados;
					new pgetevaluados(context ).execute(  A1265EvId, out  GXt_boolean4) ;
					AV68TieneEvaluados = GXt_boolean4;
				}
				// When pgetevaluados reports true, pnotifemailevaluadores is called with the
				// record id and the company from AV9sdtGlobal. Otherwise a warning is left in the
				// session, which Start shows only when no success message is pending.
				if ( AV68TieneEvaluados )
				{
					new pnotifemailevaluadores(context ).execute(  A1265EvId,  AV9sdtGlobal.gxTpr_Empresa) ;
				}
				else
				{
					AV71webSession.Set("MSG_WARN_PUBLICANOTIFICAEV", "Tenga en cuenta que no se enviarán notificaciones hasta que no haya al menos un evaluador.");
				}
			}
			// auditoria is called with the fixed code 103 by reference. The description it fills
			// in is published and signed like the other hidden values.
			GXt_int3 = 103;
			new auditoria(context ).execute( ref  GXt_int3, ref  AV11AudDescripcion) ;
			AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
			// The caller receives AV24EvIdAgregar: the new id after an insert, and 0 after an
			// update because Start reset it.
			context.setWebReturnParms(new Object[] {(int)AV24EvIdAgregar});
			context.setWebReturnParmsMetadata(new Object[] {"AV24EvIdAgregar"});
			context.wjLocDisableFrm = 1;
			// nUserReturn = 1 makes Process skip any later event in this request. returnInSub =
			// true tells any caller that checks it that the routine returned.
			context.nUserReturn = 1;
			returnInSub = true;
		}
	}

}
