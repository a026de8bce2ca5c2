/*
 * Prepares the evaluation-results page when it starts. It loads global session data and the
 * evaluation's settings, then the evaluated person's record, and sends the loaded values to the
 * client. It then shows, hides or disables controls according to a permission character, the
 * evaluation's options and the page mode. It also builds encrypted links to related pages, each
 * protected by a key read from the GX_SESSION_ID cookie, which is created first if it is missing.
 * Subroutines S112 and S122 run part-way through, and if either sets returnInSub the rest of the
 * routine is skipped; GXEnter hands the Enter event to E118Q2.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Http;
using GeneXus.Http.Server.WebStream;
using GeneXus.Http.Server;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Metadata;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
using System.Data.SqlClient;
using System.Web.SessionState;
namespace GeneXus.Programs {
	public partial class resulevalobj : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Start event. The order of steps matters: levaluacion and lgeevaluado must run before the
		/// visibility rules, because those rules read AV20EvMetodo, AV69EvObsEvaluado,
		/// AV15EvIncObservaciones, AV8EvCalifAEval and the person ids that these two calls fill in.
		/// </summary>
		protected void E138Q2( )
		{
			/* Start Routine */
			returnInSub = false;
			// Fills AV33SdtGlobal. Its Permisos string drives the button and image checks below,
			// and its Aplicacion string decides whether the name fields become links.
			new get_sdtglobal(context ).execute( out  AV33SdtGlobal) ;
			// The hidden-fields table is hidden in every case, whatever the permissions or mode.
			tblOcultas_Visible = 0;
			AssignProp("", false, tblOcultas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblOcultas_Visible), 5, 0), true);
			// Takes the single character at position 112 of Permisos. Any value other than "M"
			// hides the Enter button. The same test is repeated below for the modify image.
			if ( StringUtil.StrCmp(StringUtil.Substring( AV33SdtGlobal.gxTpr_Permisos, 112, 1), "M") != 0 )
			{
				bttBtnenter_Visible = 0;
				AssignProp("", false, bttBtnenter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnenter_Visible), 5, 0), true);
			}
			// The GXt_* temporaries are reset because they are passed by reference to levaluacion.
			// They receive its last six outputs, which this routine does not read afterwards.
			GXt_date1 = DateTime.MinValue;
			GXt_date2 = DateTime.MinValue;
			GXt_int3 = 0;
			GXt_date4 = DateTime.MinValue;
			GXt_date5 = DateTime.MinValue;
			GXt_boolean6 = false;
			// Reads evaluation AV14EvId and fills, by reference, its name, dates, method, the
			// include flags (observations, points, recommendations, global judgment) and the other
			// settings used by the visibility rules below.
			new levaluacion(context ).execute(  AV14EvId, ref  AV21EvNom, ref  AV10EvDesc, ref  AV13EvFecIni, ref  AV12EvFecFin, ref  AV19EvIngIni, ref  AV18EvIngFin, ref  AV20EvMetodo, ref  AV15EvIncObservaciones, ref  AV16EvIncPuntos, ref  AV17EvIncRecomendaciones, ref  AV63EvCantMaxPost, ref  AV66EEGId, ref  AV69EvObsEvaluado, ref  AV70EvFecIngDObsEv, ref  AV68EvFecIngHObsEv, ref  AV72EvAutEDFecIng, ref  AV73EvAutEHFecIng, ref  AV74EvComentarios, ref  AV75EvJuicioGlobal, ref  AV76EvFunExcelente, ref  GXt_date1, ref  GXt_date2, ref  GXt_int3, ref  GXt_date4, ref  GXt_date5, ref  GXt_boolean6) ;
			// "E" is only the starting value. lgeevaluado receives AV81EvPermEdicion by reference
			// and may overwrite it, so the value is published again after the call.
			AV81EvPermEdicion = "E";
			AssignAttri("", false, "AV81EvPermEdicion", AV81EvPermEdicion);
			// Called with "L" and the key made of evaluation, evaluated person, job and evaluator
			// ids. Every ref argument is overwritten with the stored record's values, including
			// the department ids and the grade AV8EvCalifAEval.
			new lgeevaluado(context ).execute(  "L",  AV14EvId,  AV25EvOFunId,  AV23EvOCarId,  AV29EvRFunId, ref  AV85EVODcArId, ref  AV84EVODcDepId, ref  AV79EVCFunId, ref  AV11EvFec, ref  AV30EvRObs, ref  AV26EvOObs, ref  AV41EvPuntFuertes, ref  AV40EvPuntDebiles, ref  AV42EvRecomendaciones, ref  AV62EvFundExc, ref  AV9EvCalifREval, ref  AV8EvCalifAEval, ref  AV65EvPostulado, ref  AV64EvPostFund, ref  AV67EEGId1, ref  AV71EvUltFecModEvaluado, ref  AV77EvJuiGlobal, ref  AV80EvFunPublicar, ref  AV81EvPermEdicion, ref  AV82EvFeedback, ref  AV88EvObsPostulado) ;
			// Each AssignAttri sends the variable's current value to the client as text. Numbers
			// go through LTrimStr with their length and decimals; for example, AV8EvCalifAEval
			// 87.5 with length 7 and 2 decimals is sent as "87.50".
			AssignAttri("", false, "AV85EVODcArId", StringUtil.LTrimStr( (decimal)(AV85EVODcArId), 4, 0));
			AssignAttri("", false, "AV84EVODcDepId", StringUtil.LTrimStr( (decimal)(AV84EVODcDepId), 4, 0));
			AssignAttri("", false, "AV79EVCFunId", StringUtil.LTrimStr( (decimal)(AV79EVCFunId), 9, 0));
			// The date is sent using the two-digit "99/99/99" picture, so the year shows as two
			// digits.
			AssignAttri("", false, "AV11EvFec", context.localUtil.Format(AV11EvFec, "99/99/99"));
			AssignAttri("", false, "AV30EvRObs", AV30EvRObs);
			AssignAttri("", false, "AV26EvOObs", AV26EvOObs);
			AssignAttri("", false, "AV41EvPuntFuertes", AV41EvPuntFuertes);
			AssignAttri("", false, "AV40EvPuntDebiles", AV40EvPuntDebiles);
			AssignAttri("", false, "AV42EvRecomendaciones", AV42EvRecomendaciones);
			AssignAttri("", false, "AV62EvFundExc", AV62EvFundExc);
			AssignAttri("", false, "AV9EvCalifREval", StringUtil.LTrimStr( (decimal)(AV9EvCalifREval), 3, 0));
			AssignAttri("", false, "AV8EvCalifAEval", StringUtil.LTrimStr( AV8EvCalifAEval, 7, 2));
			// Str with length 1 and no decimals yields a single character, which fits a one-digit
			// flag such as 0 or 1.
			AssignAttri("", false, "AV65EvPostulado", StringUtil.Str( (decimal)(AV65EvPostulado), 1, 0));
			AssignAttri("", false, "AV64EvPostFund", AV64EvPostFund);
			AssignAttri("", false, "AV67EEGId1", StringUtil.LTrimStr( (decimal)(AV67EEGId1), 2, 0));
			// The datetime is converted to text with "/" as the date separator and ":" as the time
			// separator, using the given length and format arguments.
			AssignAttri("", false, "AV71EvUltFecModEvaluado", context.localUtil.TToC( AV71EvUltFecModEvaluado, 10, 8, 0, 3, "/", ":", " "));
			AssignAttri("", false, "AV77EvJuiGlobal", AV77EvJuiGlobal);
			AssignAttri("", false, "AV80EvFunPublicar", AV80EvFunPublicar);
			AssignAttri("", false, "AV81EvPermEdicion", AV81EvPermEdicion);
			AssignAttri("", false, "AV82EvFeedback", StringUtil.Str( (decimal)(AV82EvFeedback), 1, 0));
			AssignAttri("", false, "AV88EvObsPostulado", AV88EvObsPostulado);
			// GXt_char7 is one scratch out-argument reused for every lookup. It is seeded with the
			// current value, replaced by the procedure's output, and then copied back to the real
			// variable.
			GXt_char7 = AV24EvOFunApeNom;
			new pgetfunapenom(context ).execute(  AV25EvOFunId, out  GXt_char7) ;
			AV24EvOFunApeNom = GXt_char7;
			AssignAttri("", false, "AV24EvOFunApeNom", AV24EvOFunApeNom);
			GXt_char7 = AV28EvRFunApeNom;
			new pgetfunapenom(context ).execute(  AV29EvRFunId, out  GXt_char7) ;
			AV28EvRFunApeNom = GXt_char7;
			AssignAttri("", false, "AV28EvRFunApeNom", AV28EvRFunApeNom);
			// Only when Aplicacion is "H" do the three person-name fields become links that open
			// in a new window. Otherwise they keep whatever link settings they already had.
			if ( StringUtil.StrCmp(AV33SdtGlobal.gxTpr_Aplicacion, "H") == 0 )
			{
				edtavEvofunapenom_Linktarget = "_blank";
				AssignProp("", false, edtavEvofunapenom_Internalname, "Linktarget", edtavEvofunapenom_Linktarget, true);
				// If the cookie is missing, it is created holding the encryption key encrypted
				// with the server key. The next line decrypts it back into GXKey, so the link key
				// comes from the cookie whether it was just created or already existed.
				if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// The plain query is the page name followed directly by the URL-encoded id, for
				// example "ficfuncional.aspx1234" for id 1234. A 6-character checksum is appended,
				// and the whole string is encrypted with GXKey to form the query string.
				GXEncryptionTmp = "ficfuncional.aspx" + UrlEncode(StringUtil.LTrimStr(AV25EvOFunId,9,0));
				edtavEvofunapenom_Link = formatLink("ficfuncional.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
				AssignProp("", false, edtavEvofunapenom_Internalname, "Link", edtavEvofunapenom_Link, true);
				edtavEvrfunapenom_Linktarget = "_blank";
				AssignProp("", false, edtavEvrfunapenom_Internalname, "Linktarget", edtavEvrfunapenom_Linktarget, true);
				// This cookie check and key decryption repeat before every link, so each link
				// block works even when taken on its own.
				if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// Same link for the evaluator id AV29EvRFunId.
				GXEncryptionTmp = "ficfuncional.aspx" + UrlEncode(StringUtil.LTrimStr(AV29EvRFunId,9,0));
				edtavEvrfunapenom_Link = formatLink("ficfuncional.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
				AssignProp("", false, edtavEvrfunapenom_Internalname, "Link", edtavEvrfunapenom_Link, true);
				edtavEvcfunapenom_Linktarget = "_blank";
				AssignProp("", false, edtavEvcfunapenom_Internalname, "Linktarget", edtavEvcfunapenom_Linktarget, true);
				if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// Third link, built from AV79EVCFunId, which was filled by lgeevaluado.
				GXEncryptionTmp = "ficfuncional.aspx" + UrlEncode(StringUtil.LTrimStr(AV79EVCFunId,9,0));
				edtavEvcfunapenom_Link = formatLink("ficfuncional.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
				AssignProp("", false, edtavEvcfunapenom_Internalname, "Link", edtavEvcfunapenom_Link, true);
			}
			// Method 1 hides the label and name field for AV79EVCFunId; any other method shows
			// them. Both branches set the value explicitly, so the result never depends on the
			// previous state.
			if ( AV20EvMetodo == 1 )
			{
				lblTextblockevcfunid_Visible = 0;
				AssignProp("", false, lblTextblockevcfunid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevcfunid_Visible), 5, 0), true);
				edtavEvcfunapenom_Visible = 0;
				AssignProp("", false, edtavEvcfunapenom_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvcfunapenom_Visible), 5, 0), true);
			}
			else
			{
				lblTextblockevcfunid_Visible = 1;
				AssignProp("", false, lblTextblockevcfunid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevcfunid_Visible), 5, 0), true);
				edtavEvcfunapenom_Visible = 1;
				AssignProp("", false, edtavEvcfunapenom_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvcfunapenom_Visible), 5, 0), true);
			}
			// Looks up the job description for AV23EvOCarId using the same scratch-variable
			// pattern as the name lookups.
			GXt_char7 = AV22EvOCarDesc1;
			new pgetcardesc1(context ).execute(  AV23EvOCarId, out  GXt_char7) ;
			AV22EvOCarDesc1 = GXt_char7;
			AssignAttri("", false, "AV22EvOCarDesc1", AV22EvOCarDesc1);
			// The modify image is hidden when the caller code AV48llamador is "C" or when the
			// permission character is not "M", and shown otherwise.
			if ( ( StringUtil.StrCmp(AV48llamador, "C") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV33SdtGlobal.gxTpr_Permisos, 112, 1), "M") != 0 ) )
			{
				imgImgmodificar_Visible = 0;
				AssignProp("", false, imgImgmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgmodificar_Visible), 5, 0), true);
			}
			else
			{
				imgImgmodificar_Visible = 1;
				AssignProp("", false, imgImgmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgmodificar_Visible), 5, 0), true);
			}
			// S112 runs before the mode check. If it sets returnInSub, nothing below runs,
			// including the links and the score text.
			S112 ();
			if (returnInSub) return;
			// In "DSP" mode the editable fields are disabled and the button table is hidden. The
			// two grid-column controls pass !bGXsfl_132_Refreshing instead of true as their last
			// argument.
			if ( StringUtil.StrCmp(AV50modo, "DSP") == 0 )
			{
				edtavEvfec_Enabled = 0;
				AssignProp("", false, edtavEvfec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvfec_Enabled), 5, 0), true);
				edtavEvoobs_Enabled = 0;
				AssignProp("", false, edtavEvoobs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvoobs_Enabled), 5, 0), true);
				edtavEvrobs_Enabled = 0;
				AssignProp("", false, edtavEvrobs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvrobs_Enabled), 5, 0), true);
				edtavEvjuiglobal_Enabled = 0;
				AssignProp("", false, edtavEvjuiglobal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvjuiglobal_Enabled), 5, 0), true);
				edtavEvpuntdebiles_Enabled = 0;
				AssignProp("", false, edtavEvpuntdebiles_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvpuntdebiles_Enabled), 5, 0), true);
				edtavEvpuntfuertes_Enabled = 0;
				AssignProp("", false, edtavEvpuntfuertes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvpuntfuertes_Enabled), 5, 0), true);
				tblTblbotones_Visible = 0;
				AssignProp("", false, tblTblbotones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblbotones_Visible), 5, 0), true);
				edtavCtlevobcump_Enabled = 0;
				AssignProp("", false, edtavCtlevobcump_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevobcump_Enabled), 5, 0), !bGXsfl_132_Refreshing);
				edtavCtlevobobs_Enabled = 0;
				AssignProp("", false, edtavCtlevobobs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevobobs_Enabled), 5, 0), !bGXsfl_132_Refreshing);
			}
			// The evaluated person's observation field is shown only when AV69EvObsEvaluado is
			// exactly 1.
			if ( AV69EvObsEvaluado == 1 )
			{
				lblTextblockevoobs_Visible = 1;
				AssignProp("", false, lblTextblockevoobs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevoobs_Visible), 5, 0), true);
				edtavEvoobs_Visible = 1;
				AssignProp("", false, edtavEvoobs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvoobs_Visible), 5, 0), true);
			}
			else
			{
				lblTextblockevoobs_Visible = 0;
				AssignProp("", false, lblTextblockevoobs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevoobs_Visible), 5, 0), true);
				edtavEvoobs_Visible = 0;
				AssignProp("", false, edtavEvoobs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvoobs_Visible), 5, 0), true);
			}
			// This check must come after the one above. When observations are not included, it
			// hides both observation fields even if AV69EvObsEvaluado was 1.
			if ( AV15EvIncObservaciones == 0 )
			{
				lblTextblockevoobs_Visible = 0;
				AssignProp("", false, lblTextblockevoobs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevoobs_Visible), 5, 0), true);
				lblTextblockevrobs_Visible = 0;
				AssignProp("", false, lblTextblockevrobs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevrobs_Visible), 5, 0), true);
				edtavEvoobs_Visible = 0;
				AssignProp("", false, edtavEvoobs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvoobs_Visible), 5, 0), true);
				edtavEvrobs_Visible = 0;
				AssignProp("", false, edtavEvrobs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvrobs_Visible), 5, 0), true);
			}
			// A zero flag hides both the strong-points and weak-points labels and fields. A
			// non-zero flag leaves their visibility unchanged.
			if ( AV16EvIncPuntos == 0 )
			{
				lblTextblockevpuntosfuertes_Visible = 0;
				AssignProp("", false, lblTextblockevpuntosfuertes_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevpuntosfuertes_Visible), 5, 0), true);
				lblTextblockevpuntosdebiles_Visible = 0;
				AssignProp("", false, lblTextblockevpuntosdebiles_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevpuntosdebiles_Visible), 5, 0), true);
				edtavEvpuntdebiles_Visible = 0;
				AssignProp("", false, edtavEvpuntdebiles_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvpuntdebiles_Visible), 5, 0), true);
				edtavEvpuntfuertes_Visible = 0;
				AssignProp("", false, edtavEvpuntfuertes_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvpuntfuertes_Visible), 5, 0), true);
			}
			// A zero flag hides the recommendations label and its whole table.
			if ( AV17EvIncRecomendaciones == 0 )
			{
				lblTextblockevrecomendaciones_Visible = 0;
				AssignProp("", false, lblTextblockevrecomendaciones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevrecomendaciones_Visible), 5, 0), true);
				tblTablerecomendaciones_Visible = 0;
				AssignProp("", false, tblTablerecomendaciones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablerecomendaciones_Visible), 5, 0), true);
			}
			// When the global-judgment option is false, its label and field are hidden.
			if ( ! AV75EvJuicioGlobal )
			{
				lblTextblockevjuiglobal_Visible = 0;
				AssignProp("", false, lblTextblockevjuiglobal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevjuiglobal_Visible), 5, 0), true);
				edtavEvjuiglobal_Visible = 0;
				AssignProp("", false, edtavEvjuiglobal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvjuiglobal_Visible), 5, 0), true);
			}
			// Equal evaluator and evaluated ids hide the EvIngIni/EvIngFin date group. Different
			// ids hide the EvAutEDFecIng/EvAutEHFecIng group instead. In either case exactly one
			// of the two groups is hidden here.
			if ( AV29EvRFunId == AV25EvOFunId )
			{
				lblTextblockevingini2_Visible = 0;
				AssignProp("", false, lblTextblockevingini2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevingini2_Visible), 5, 0), true);
				lblTextblockevfecfin3_Visible = 0;
				AssignProp("", false, lblTextblockevfecfin3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevfecfin3_Visible), 5, 0), true);
				edtavEvingini_Visible = 0;
				AssignProp("", false, edtavEvingini_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvingini_Visible), 5, 0), true);
				lblTextblockevfecfin4_Visible = 0;
				AssignProp("", false, lblTextblockevfecfin4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevfecfin4_Visible), 5, 0), true);
				edtavEvingfin_Visible = 0;
				AssignProp("", false, edtavEvingfin_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvingfin_Visible), 5, 0), true);
			}
			else
			{
				lblTextblockevingini3_Visible = 0;
				AssignProp("", false, lblTextblockevingini3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevingini3_Visible), 5, 0), true);
				lblTextblockevfecfin5_Visible = 0;
				AssignProp("", false, lblTextblockevfecfin5_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevfecfin5_Visible), 5, 0), true);
				edtavEvautedfecing_Visible = 0;
				AssignProp("", false, edtavEvautedfecing_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvautedfecing_Visible), 5, 0), true);
				lblTextblockevfecfin6_Visible = 0;
				AssignProp("", false, lblTextblockevfecfin6_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevfecfin6_Visible), 5, 0), true);
				edtavEvautehfecing_Visible = 0;
				AssignProp("", false, edtavEvautehfecing_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvautehfecing_Visible), 5, 0), true);
			}
			// S122 runs before the score text is built. As with S112, if it sets returnInSub the
			// routine stops here.
			S122 ();
			if (returnInSub) return;
			// Builds the score text from the grade. Values of -2 or lower give an empty string,
			// exactly -1 gives "Incompleta", and anything else is rounded and followed by "%". For
			// example, 87.6 rounds to 88, and Str pads it to 10 characters, giving "        88%"
			// with leading spaces that RTrim does not remove.
			if ( AV8EvCalifAEval <= Convert.ToDecimal( -2 ) )
			{
				AV83Puntaje = "";
				AssignAttri("", false, "AV83Puntaje", AV83Puntaje);
				// Every branch rewrites the gxhash_vPUNTAJE hidden field, so the signed token
				// always matches the value just assigned.
				GxWebStd.gx_hidden_field( context, "gxhash_vPUNTAJE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV83Puntaje, "")), context));
			}
			else
			{
				if ( AV8EvCalifAEval == Convert.ToDecimal( -1 ) )
				{
					AV83Puntaje = "Incompleta";
					AssignAttri("", false, "AV83Puntaje", AV83Puntaje);
					GxWebStd.gx_hidden_field( context, "gxhash_vPUNTAJE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV83Puntaje, "")), context));
				}
				else
				{
					AV83Puntaje = StringUtil.Str( NumberUtil.Round( AV8EvCalifAEval, 0), 10, 0) + "%";
					AssignAttri("", false, "AV83Puntaje", AV83Puntaje);
					GxWebStd.gx_hidden_field( context, "gxhash_vPUNTAJE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV83Puntaje, "")), context));
				}
			}
			// The print link opens in a new window. It takes nine comma-separated parameters:
			// evaluation, job, evaluated and evaluator ids, then three empty strings and a literal
			// 0, and finally the method.
			imgImgimprimir_Linktarget = "_blank";
			AssignProp("", false, imgImgimprimir_Internalname, "Linktarget", imgImgimprimir_Linktarget, true);
			if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// As with the name links, the page name is joined directly to the first parameter,
			// checksummed and encrypted with the GXKey read just above.
			GXEncryptionTmp = "aimpevaluacion.aspx" + UrlEncode(StringUtil.LTrimStr(AV14EvId,8,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV23EvOCarId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV25EvOFunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV29EvRFunId,9,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(0),1,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV20EvMetodo,2,0));
			imgImgimprimir_Link = formatLink("aimpevaluacion.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
			AssignProp("", false, imgImgimprimir_Internalname, "Link", imgImgimprimir_Link, true);
			if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// The modify link reopens this same page with "UPD" as the first parameter, followed
			// by the ids, the department ids and AV83Puntaje. For that reason the score text must
			// be computed before this point.
			GXEncryptionTmp = "resulevalobj.aspx" + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(StringUtil.LTrimStr(AV14EvId,8,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV25EvOFunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV23EvOCarId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV29EvRFunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV85EVODcArId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV84EVODcDepId,4,0)) + "," + UrlEncode(StringUtil.RTrim(AV83Puntaje));
			imgImgmodificar_Link = formatLink("resulevalobj.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
			AssignProp("", false, imgImgmodificar_Internalname, "Link", imgImgmodificar_Link, true);
			// Sets the separator shown in the AV61guion field.
			AV61guion = "-";
			AssignAttri("", false, edtavGuion_Internalname, AV61guion);
		}

		/// <summary>
		/// Handles the Enter event by running E118Q2. The returnInSub check that follows has no
		/// further steps after it, so the method simply returns either way.
		/// </summary>
		public void GXEnter( )
		{
			/* Execute user event: Enter */
			E118Q2 ();
			if (returnInSub) return;
		}

	}
}
