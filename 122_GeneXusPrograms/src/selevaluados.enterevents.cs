/*
 * Handles the panel's user events: three of them open popup selection pages, one validates and
 * saves the checked grid rows, and five re-check a filter field when it is validated. The popup
 * events build an encrypted, checksummed query string from the current filter value, open a 300 or
 * 350 wide window, and name the variable the popup writes its result back into. The Enter event
 * checks the two employee ids, requires at least one row of AV39SDTEvResult with Selecc "S", and
 * passes every such row to lgeevaluado with mode "G". The validation events compare a field with
 * its saved "Ant" copy, run S122 and set carga to "S" on a change, then refresh the grid. All
 * events share the AV39SDTEvResult collection behind grid 128, the grid row index, which is saved
 * and restored around each refresh, and the returnInSub flag, which tells callers to stop once a
 * routine has ended the request.
 */
using System;
using System.Drawing.Printing;
using System.Security;
using System.Security.Permissions;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Encryption;
using GeneXus.Mail;
using GeneXus.Reorg;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Metadata;
using GeneXus.Programs;
using Model;
namespace GeneXus.Programs{
public partial class selevaluados : GXDataArea, IRequiresSessionState
{
	protected void E174G2( )
	{
		returnInSub = false;
		// The session cookie must exist before it is decrypted below. When it is blank after
		// trimming trailing spaces, a new value is made by encrypting the encryption key with the
		// server key. GXKey then holds that key decrypted again and is used to encrypt the popup's
		// query string.
		if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
		{
			gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
		}
		GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
		// The plain text is the page name followed by the URL-encoded id, formatted with at most 3
		// digits and no decimals. For example, a CobId of 7 gives "sellugarcobro.aspx7". A
		// 6-character checksum of that text is appended before it is encrypted with GXKey, so the
		// parameter can't be read or changed in transit.
		GXEncryptionTmp = "sellugarcobro.aspx"+UrlEncode(StringUtil.LTrimStr(AV5CobId,3,0));
		AV12window.Url = formatLink("sellugarcobro.aspx")+"?"+UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
		// The popup's return value is written back into AV5CobId, so the filter takes the chosen
		// value when the window closes.
		AV12window.SetReturnParms(new Object[] {"AV5CobId"});
		AV12window.Width = 300;
		AV12window.Height = 350;
		context.NewWindow(AV12window);
		context.DoAjaxRefresh();
		// The grid is refreshed only when gx_BV128 is set. The collection is first sent in the
		// ajax response so the client and server copies agree before the rows are rebuilt.
		if ( gx_BV128 )
		{
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39SDTEvResult", AV39SDTEvResult);
			// The refresh moves the shared row index, so it is saved here and put back after the
			// call. Otherwise later code would work on whatever row the refresh stopped at.
			nGXsfl_128_bak_idx = nGXsfl_128_idx;
			gxgrGridevaluados_refresh( subGridevaluados_Rows, AV22EvRFunId, AV65EVCFunId, AV26FunCarId, AV46TraId, AV30FunCCId, AV5CobId, AV33GHId, AV36LocId, AV18comenzando, AV56Seleccion, AV15carga, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV44terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV49EvFecIni, A81FunId, A82FunAL, AV20cont, AV60PrfCorrelativo, AV59GHSinLugarTra, A1485AreaIdRel, A1484DeptoIdRel, A126FunCarDesc, AV51MostrarIncluidos, A1265EvId, AV6EvId, A1273EvOFunId, AV8FunId, A1277EvOCarId, AV27FunCarId1, A1274EvRFunId, AV62autoevaluacion, AV7FunAl, A213FunCCId, AV39SDTEvResult, AV14Cantseleccionados, AV52MostrarIncluidosAnt, AV45TraDesc) ;
			nGXsfl_128_idx = nGXsfl_128_bak_idx;
			// This is the four-digit, zero-padded form of the restored index. For example, 7
			// becomes "0007". SubsflControlProps_1282 is then called again with it.
			sGXsfl_128_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_128_idx), 4, 0), 4, "0");
			SubsflControlProps_1282( ) ;
		}
	}

	protected void E184G2( )
	{
		returnInSub = false;
		if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
		{
			gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
		}
		GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
		// This works the same way as the previous event, but GHId is a string, so it is only
		// right-trimmed before URL encoding instead of being formatted as a number.
		GXEncryptionTmp = "selturno.aspx"+UrlEncode(StringUtil.RTrim(AV33GHId));
		AV12window.Url = formatLink("selturno.aspx")+"?"+UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
		// The chosen value from the popup comes back into AV33GHId.
		AV12window.SetReturnParms(new Object[] {"AV33GHId"});
		AV12window.Width = 300;
		AV12window.Height = 350;
		context.NewWindow(AV12window);
		context.DoAjaxRefresh();
		if ( gx_BV128 )
		{
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39SDTEvResult", AV39SDTEvResult);
			nGXsfl_128_bak_idx = nGXsfl_128_idx;
			gxgrGridevaluados_refresh( subGridevaluados_Rows, AV22EvRFunId, AV65EVCFunId, AV26FunCarId, AV46TraId, AV30FunCCId, AV5CobId, AV33GHId, AV36LocId, AV18comenzando, AV56Seleccion, AV15carga, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV44terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV49EvFecIni, A81FunId, A82FunAL, AV20cont, AV60PrfCorrelativo, AV59GHSinLugarTra, A1485AreaIdRel, A1484DeptoIdRel, A126FunCarDesc, AV51MostrarIncluidos, A1265EvId, AV6EvId, A1273EvOFunId, AV8FunId, A1277EvOCarId, AV27FunCarId1, A1274EvRFunId, AV62autoevaluacion, AV7FunAl, A213FunCCId, AV39SDTEvResult, AV14Cantseleccionados, AV52MostrarIncluidosAnt, AV45TraDesc) ;
			nGXsfl_128_idx = nGXsfl_128_bak_idx;
			sGXsfl_128_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_128_idx), 4, 0), 4, "0");
			SubsflControlProps_1282( ) ;
		}
	}

	protected void E194G2( )
	{
		returnInSub = false;
		if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
		{
			gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
		}
		GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
		// LocId is formatted to at most 3 digits. The window for this popup is 350 wide, where the
		// other two popups are 300.
		GXEncryptionTmp = "sellocal.aspx"+UrlEncode(StringUtil.LTrimStr(AV36LocId,3,0));
		AV12window.Url = formatLink("sellocal.aspx")+"?"+UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
		// The chosen value from the popup comes back into AV36LocId.
		AV12window.SetReturnParms(new Object[] {"AV36LocId"});
		AV12window.Width = 350;
		AV12window.Height = 350;
		context.NewWindow(AV12window);
		context.DoAjaxRefresh();
		// The grid refresh follows the same save, refresh and restore sequence as in the other
		// popup events.
		if ( gx_BV128 )
		{
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39SDTEvResult", AV39SDTEvResult);
			nGXsfl_128_bak_idx = nGXsfl_128_idx;
			gxgrGridevaluados_refresh( subGridevaluados_Rows, AV22EvRFunId, AV65EVCFunId, AV26FunCarId, AV46TraId, AV30FunCCId, AV5CobId, AV33GHId, AV36LocId, AV18comenzando, AV56Seleccion, AV15carga, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV44terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV49EvFecIni, A81FunId, A82FunAL, AV20cont, AV60PrfCorrelativo, AV59GHSinLugarTra, A1485AreaIdRel, A1484DeptoIdRel, A126FunCarDesc, AV51MostrarIncluidos, A1265EvId, AV6EvId, A1273EvOFunId, AV8FunId, A1277EvOCarId, AV27FunCarId1, A1274EvRFunId, AV62autoevaluacion, AV7FunAl, A213FunCCId, AV39SDTEvResult, AV14Cantseleccionados, AV52MostrarIncluidosAnt, AV45TraDesc) ;
			nGXsfl_128_idx = nGXsfl_128_bak_idx;
			sGXsfl_128_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_128_idx), 4, 0), 4, "0");
			SubsflControlProps_1282( ) ;
		}
	}

	public void GXEnter( )
	{
		/* Execute user event: Enter */
		E204G2 ();
		if (returnInSub) return;
	}

	/// <summary>
	/// Checks run first, and each can only set AV10mal to "S". Rows are written only when every
	/// check passes. The first statement maps the grid row to its collection position by adding the
	/// first record on the page to the in-page index. For example, row 3 on a page starting at 20
	/// gives position 23.
	/// </summary>
	protected void E204G2( )
	{
		/* Enter Routine */
		AV74GXV1 = (int)(nGXsfl_128_idx+GRIDEVALUADOS_nFirstRecordOnPage) ;
		// CurrentItem is set only when the position lies within 1..Count. With an empty collection
		// or an out-of-range row, it stays as it was.
		if ( ( AV74GXV1 > 0 ) && ( AV39SDTEvResult.Count >= AV74GXV1 ) )
		{
			AV39SDTEvResult.CurrentItem = ((SdtSDTEvResult_SDTEvResultItem)AV39SDTEvResult.Item(AV74GXV1));
		}
		returnInSub = false;
		AV10mal = "N";
		// The evaluator id may be 0 only when autoevaluacion is true. In every other case, 0 is
		// reported as missing.
		if ( ( AV22EvRFunId == 0 ) && ! AV62autoevaluacion )
		{
			GX_msglist.addItem("Falta indicar evaluador");
			AV10mal = "S";
		}
		// Any nonzero id is looked up by name. A blank name back from pgetfunapenom is taken to
		// mean no such employee, and the message pads the id to 9 characters.
		if ( ! (0==AV22EvRFunId) )
		{
			GXt_char1 = AV21EvRFunApeNom;
			new pgetfunapenom(context ).execute(  AV22EvRFunId, out  GXt_char1) ;
			AV21EvRFunApeNom = GXt_char1;
			AssignAttri("", false, "AV21EvRFunApeNom", AV21EvRFunApeNom);
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV21EvRFunApeNom), "") == 0 )
			{
				GX_msglist.addItem("No existe el funcionario '"+StringUtil.Str( (decimal)(AV22EvRFunId), 9, 0)+"'");
				AV10mal = "S";
			}
		}
		// The coevaluator is optional and is checked only when it is nonzero. That also means the
		// equality check can't fire when both ids are 0.
		if ( ! (0==AV65EVCFunId) )
		{
			GXt_char1 = AV66EVCFunApeNom;
			new pgetfunapenom(context ).execute(  AV65EVCFunId, out  GXt_char1) ;
			AV66EVCFunApeNom = GXt_char1;
			AssignAttri("", false, "AV66EVCFunApeNom", AV66EVCFunApeNom);
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV66EVCFunApeNom), "") == 0 )
			{
				GX_msglist.addItem("No existe el funcionario '"+StringUtil.Str( (decimal)(AV65EVCFunId), 9, 0)+"'");
				AV10mal = "S";
			}
			// With autoevaluacion and no evaluator, AV22EvRFunId is 0 here, so a nonzero
			// coevaluator can't match it.
			if ( AV22EvRFunId == AV65EVCFunId )
			{
				GX_msglist.addItem("Coincide evaluador y coevaluador");
				AV10mal = "S";
			}
		}
		// The flag is inverted for this scan. It starts at "S" and drops to "N" if any item has
		// Selecc "S". The loop checks every item without breaking. An empty collection leaves "S"
		// and shows the "no employees" message.
		if ( StringUtil.StrCmp(AV10mal, "N") == 0 )
		{
			AV10mal = "S";
			AV84GXV9 = 1;
			while ( AV84GXV9 <= AV39SDTEvResult.Count )
			{
				AV41SDTEvResultItem = ((SdtSDTEvResult_SDTEvResultItem)AV39SDTEvResult.Item(AV84GXV9));
				if ( StringUtil.StrCmp(AV41SDTEvResultItem.gxTpr_Selecc, "S") == 0 )
				{
					AV10mal = "N";
				}
				AV84GXV9 = (int)(AV84GXV9+1);
			}
			if ( StringUtil.StrCmp(AV10mal, "S") == 0 )
			{
				GX_msglist.addItem("No hay funcionarios para evaluar");
			}
		}
		// This second pass over the collection writes every selected item. Items whose Selecc
		// isn't "S" are skipped.
		if ( StringUtil.StrCmp(AV10mal, "N") == 0 )
		{
			AV85GXV10 = 1;
			while ( AV85GXV10 <= AV39SDTEvResult.Count )
			{
				AV41SDTEvResultItem = ((SdtSDTEvResult_SDTEvResultItem)AV39SDTEvResult.Item(AV85GXV10));
				if ( StringUtil.StrCmp(AV41SDTEvResultItem.gxTpr_Selecc, "S") == 0 )
				{
					// In self-evaluation, the item's own Evofunid is passed both as the evaluated
					// employee and in the evaluator slot. Evodcarid, Evodcdepid and Evcfunid go in
					// by reference and are copied back into the item after the call.
					if ( AV62autoevaluacion )
					{
						GXt_int2 = AV41SDTEvResultItem.gxTpr_Evodcarid;
						GXt_int3 = AV41SDTEvResultItem.gxTpr_Evodcdepid;
						GXt_int4 = AV41SDTEvResultItem.gxTpr_Evcfunid;
						// The GXt_ temporaries are shared between both branches and every loop
						// pass. They are reset before each call so one row's output isn't passed
						// in as the next row's input.
						GXt_char1 = "";
						GXt_char5 = "";
						GXt_char6 = "";
						GXt_char7 = "";
						GXt_char8 = "";
						GXt_char9 = "";
						GXt_int10 = 0;
						GXt_decimal11 = -2;
						GXt_int12 = 0;
						GXt_char13 = "";
						GXt_int14 = 0;
						GXt_char15 = "";
						new lgeevaluado(context ).execute(  "G", AV6EvId, AV41SDTEvResultItem.gxTpr_Evofunid, AV41SDTEvResultItem.gxTpr_Evocarid, AV41SDTEvResultItem.gxTpr_Evofunid, ref  GXt_int2, ref  GXt_int3, ref  GXt_int4, ref  AV50fecNull, ref  GXt_char1, ref  GXt_char5, ref  GXt_char6, ref  GXt_char7, ref  GXt_char8, ref  GXt_char9, ref  GXt_int10, ref  GXt_decimal11, ref  GXt_int12, ref  GXt_char13, ref  GXt_int14, ref  AV64EvUltFecModEvaluado, ref  GXt_char15, ref  AV68EvFunPublicar, ref  AV69EvPermEdicion, ref  AV70EvFeedback, ref  AV71EvObsPostulado) ;
						AV41SDTEvResultItem.gxTpr_Evodcarid = GXt_int2;
						AV41SDTEvResultItem.gxTpr_Evodcdepid = GXt_int3;
						AV41SDTEvResultItem.gxTpr_Evcfunid = GXt_int4;
						// Output values from the call are pushed to the client. The date is
						// formatted as "99/99/99" and the datetime as a 10-character date plus an
						// 8-character time.
						AssignAttri("", false, "AV50fecNull", context.localUtil.Format(AV50fecNull, "99/99/99"));
						AssignAttri("", false, "AV64EvUltFecModEvaluado", context.localUtil.TToC( AV64EvUltFecModEvaluado, 10, 8, 0, 3, "/", ":", " "));
						AssignAttri("", false, "AV68EvFunPublicar", AV68EvFunPublicar);
						AssignAttri("", false, "AV69EvPermEdicion", AV69EvPermEdicion);
						AssignAttri("", false, "AV70EvFeedback", StringUtil.Str( (decimal)(AV70EvFeedback), 1, 0));
						AssignAttri("", false, "AV71EvObsPostulado", AV71EvObsPostulado);
						// An extra copiaobjevaluado call is made for the item only when
						// AV63EvMetodo is 1.
						if ( AV63EvMetodo == 1 )
						{
							new copiaobjevaluado(context ).execute(  AV6EvId,  AV41SDTEvResultItem.gxTpr_Evofunid,  AV41SDTEvResultItem.gxTpr_Evocarid) ;
						}
					}
					else
					{
						// Here the entered evaluator AV22EvRFunId is passed for every row.
						// AV65EVCFunId goes by reference, so the call can change the panel's
						// coevaluator value. Only Evodcarid and Evodcdepid are copied back into
						// the item. The temporaries play different roles than in the branch above,
						// since GXt_int14 carries Evodcarid here.
						GXt_int14 = AV41SDTEvResultItem.gxTpr_Evodcarid;
						GXt_int12 = AV41SDTEvResultItem.gxTpr_Evodcdepid;
						GXt_char15 = "";
						GXt_char13 = "";
						GXt_char9 = "";
						GXt_char8 = "";
						GXt_char7 = "";
						GXt_char6 = "";
						GXt_int10 = 0;
						GXt_decimal11 = -2;
						GXt_int3 = 0;
						GXt_char5 = "";
						GXt_int2 = 0;
						GXt_char1 = "";
						GXt_char16 = "";
						// The last argument is a temporary rather than AV71EvObsPostulado, so that
						// variable is not updated in this branch.
						new lgeevaluado(context ).execute(  "G", AV6EvId, AV41SDTEvResultItem.gxTpr_Evofunid, AV41SDTEvResultItem.gxTpr_Evocarid, AV22EvRFunId, ref  GXt_int14, ref  GXt_int12, ref  AV65EVCFunId, ref  AV50fecNull, ref  GXt_char15, ref  GXt_char13, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_int10, ref  GXt_decimal11, ref  GXt_int3, ref  GXt_char5, ref  GXt_int2, ref  AV64EvUltFecModEvaluado, ref  GXt_char1, ref  AV68EvFunPublicar, ref  AV69EvPermEdicion, ref  AV70EvFeedback, ref  GXt_char16) ;
						AV41SDTEvResultItem.gxTpr_Evodcarid = GXt_int14;
						AV41SDTEvResultItem.gxTpr_Evodcdepid = GXt_int12;
					}
				}
				AV85GXV10 = (int)(AV85GXV10+1);
			}
			// Once every row is written, the panel sets its return flags with no return
			// parameters. It also sets returnInSub so GXEnter stops after this routine.
			context.setWebReturnParms(new Object[] {});
			context.setWebReturnParmsMetadata(new Object[] {});
			context.wjLocDisableFrm = 1;
			context.nUserReturn = (short)(1);
			returnInSub = true;
			if (true) return;
		}
		else
		{
			// When any check failed, the combo is set back to AV69EvPermEdicion and its Values are
			// resent, so the client shows the server's value.
			cmbavEvpermedicion.CurrentValue = StringUtil.RTrim( AV69EvPermEdicion);
			AssignProp("", false, cmbavEvpermedicion_Internalname, "Values", cmbavEvpermedicion.ToJavascriptSource(), true);
		}
	}

	/// <summary>
	/// This is the first of five validation routines that follow one pattern. The current field is
	/// compared with its saved "Ant" copy, and only a real change runs S122 and sets carga to "S".
	/// If S122 sets returnInSub, the routine leaves before the "Ant" copy is updated, so the next
	/// validation sees the change again. Otherwise the copy is updated, so validating the same
	/// value twice skips S122, and the grid is refreshed in every case.
	/// </summary>
	protected void E214G2( )
	{
		/* Evrfunid_Isvalid Routine */
		AV74GXV1 = (int)(nGXsfl_128_idx+GRIDEVALUADOS_nFirstRecordOnPage) ;
		if ( ( AV74GXV1 > 0 ) && ( AV39SDTEvResult.Count >= AV74GXV1 ) )
		{
			AV39SDTEvResult.CurrentItem = ((SdtSDTEvResult_SDTEvResultItem)AV39SDTEvResult.Item(AV74GXV1));
		}
		returnInSub = false;
		if ( AV22EvRFunId != AV23EvRFunIdAnt )
		{
			S122 ();
			if (returnInSub) return;
			AV15carga = "S";
			AssignAttri("", false, "AV15carga", AV15carga);
			context.DoAjaxRefresh();
		}
		// The saved copy is sent to the client as text of up to 9 digits, so it comes back on the
		// next request for this comparison.
		AV23EvRFunIdAnt = AV22EvRFunId;
		AssignAttri("", false, "AV23EvRFunIdAnt", StringUtil.LTrimStr( (decimal)(AV23EvRFunIdAnt), 9, 0));
		// The grid is refreshed whether or not the value changed. The row index is saved and
		// restored around the refresh as in the other events.
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39SDTEvResult", AV39SDTEvResult);
		nGXsfl_128_bak_idx = nGXsfl_128_idx;
		gxgrGridevaluados_refresh( subGridevaluados_Rows, AV22EvRFunId, AV65EVCFunId, AV26FunCarId, AV46TraId, AV30FunCCId, AV5CobId, AV33GHId, AV36LocId, AV18comenzando, AV56Seleccion, AV15carga, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV44terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV49EvFecIni, A81FunId, A82FunAL, AV20cont, AV60PrfCorrelativo, AV59GHSinLugarTra, A1485AreaIdRel, A1484DeptoIdRel, A126FunCarDesc, AV51MostrarIncluidos, A1265EvId, AV6EvId, A1273EvOFunId, AV8FunId, A1277EvOCarId, AV27FunCarId1, A1274EvRFunId, AV62autoevaluacion, AV7FunAl, A213FunCCId, AV39SDTEvResult, AV14Cantseleccionados, AV52MostrarIncluidosAnt, AV45TraDesc) ;
		nGXsfl_128_idx = nGXsfl_128_bak_idx;
		sGXsfl_128_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_128_idx), 4, 0), 4, "0");
		SubsflControlProps_1282( ) ;
	}

	/// <summary>
	/// This routine follows the same pattern for the coevaluator field, with AV67EvCFunIdAnt as its
	/// saved copy.
	/// </summary>
	protected void E224G2( )
	{
		/* Evcfunid_Isvalid Routine */
		AV74GXV1 = (int)(nGXsfl_128_idx+GRIDEVALUADOS_nFirstRecordOnPage) ;
		if ( ( AV74GXV1 > 0 ) && ( AV39SDTEvResult.Count >= AV74GXV1 ) )
		{
			AV39SDTEvResult.CurrentItem = ((SdtSDTEvResult_SDTEvResultItem)AV39SDTEvResult.Item(AV74GXV1));
		}
		returnInSub = false;
		// A change from any value, including to or from 0, counts, and it runs S122 before the
		// grid reloads.
		if ( AV65EVCFunId != AV67EvCFunIdAnt )
		{
			S122 ();
			if (returnInSub) return;
			AV15carga = "S";
			AssignAttri("", false, "AV15carga", AV15carga);
			context.DoAjaxRefresh();
		}
		AV67EvCFunIdAnt = AV65EVCFunId;
		AssignAttri("", false, "AV67EvCFunIdAnt", StringUtil.LTrimStr( (decimal)(AV67EvCFunIdAnt), 9, 0));
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39SDTEvResult", AV39SDTEvResult);
		nGXsfl_128_bak_idx = nGXsfl_128_idx;
		gxgrGridevaluados_refresh( subGridevaluados_Rows, AV22EvRFunId, AV65EVCFunId, AV26FunCarId, AV46TraId, AV30FunCCId, AV5CobId, AV33GHId, AV36LocId, AV18comenzando, AV56Seleccion, AV15carga, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV44terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV49EvFecIni, A81FunId, A82FunAL, AV20cont, AV60PrfCorrelativo, AV59GHSinLugarTra, A1485AreaIdRel, A1484DeptoIdRel, A126FunCarDesc, AV51MostrarIncluidos, A1265EvId, AV6EvId, A1273EvOFunId, AV8FunId, A1277EvOCarId, AV27FunCarId1, A1274EvRFunId, AV62autoevaluacion, AV7FunAl, A213FunCCId, AV39SDTEvResult, AV14Cantseleccionados, AV52MostrarIncluidosAnt, AV45TraDesc) ;
		nGXsfl_128_idx = nGXsfl_128_bak_idx;
		sGXsfl_128_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_128_idx), 4, 0), 4, "0");
		SubsflControlProps_1282( ) ;
	}

	/// <summary>
	/// This routine follows the same pattern, but the field is a string. It is compared with
	/// StrCmp, so any difference in the text counts as a change.
	/// </summary>
	protected void E234G2( )
	{
		/* Comenzando_Isvalid Routine */
		AV74GXV1 = (int)(nGXsfl_128_idx+GRIDEVALUADOS_nFirstRecordOnPage) ;
		if ( ( AV74GXV1 > 0 ) && ( AV39SDTEvResult.Count >= AV74GXV1 ) )
		{
			AV39SDTEvResult.CurrentItem = ((SdtSDTEvResult_SDTEvResultItem)AV39SDTEvResult.Item(AV74GXV1));
		}
		returnInSub = false;
		if ( StringUtil.StrCmp(AV18comenzando, AV19comenzandoAnt) != 0 )
		{
			S122 ();
			if (returnInSub) return;
			AV15carga = "S";
			AssignAttri("", false, "AV15carga", AV15carga);
			context.DoAjaxRefresh();
		}
		// The string copy is sent to the client unformatted, unlike the numeric "Ant" fields.
		AV19comenzandoAnt = AV18comenzando;
		AssignAttri("", false, "AV19comenzandoAnt", AV19comenzandoAnt);
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39SDTEvResult", AV39SDTEvResult);
		nGXsfl_128_bak_idx = nGXsfl_128_idx;
		gxgrGridevaluados_refresh( subGridevaluados_Rows, AV22EvRFunId, AV65EVCFunId, AV26FunCarId, AV46TraId, AV30FunCCId, AV5CobId, AV33GHId, AV36LocId, AV18comenzando, AV56Seleccion, AV15carga, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV44terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV49EvFecIni, A81FunId, A82FunAL, AV20cont, AV60PrfCorrelativo, AV59GHSinLugarTra, A1485AreaIdRel, A1484DeptoIdRel, A126FunCarDesc, AV51MostrarIncluidos, A1265EvId, AV6EvId, A1273EvOFunId, AV8FunId, A1277EvOCarId, AV27FunCarId1, A1274EvRFunId, AV62autoevaluacion, AV7FunAl, A213FunCCId, AV39SDTEvResult, AV14Cantseleccionados, AV52MostrarIncluidosAnt, AV45TraDesc) ;
		nGXsfl_128_idx = nGXsfl_128_bak_idx;
		sGXsfl_128_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_128_idx), 4, 0), 4, "0");
		SubsflControlProps_1282( ) ;
	}

	/// <summary>
	/// This routine follows the same pattern for FunCarId. Its saved copy is sent as text of up to
	/// 4 digits.
	/// </summary>
	protected void E244G2( )
	{
		/* Funcarid_Isvalid Routine */
		AV74GXV1 = (int)(nGXsfl_128_idx+GRIDEVALUADOS_nFirstRecordOnPage) ;
		if ( ( AV74GXV1 > 0 ) && ( AV39SDTEvResult.Count >= AV74GXV1 ) )
		{
			AV39SDTEvResult.CurrentItem = ((SdtSDTEvResult_SDTEvResultItem)AV39SDTEvResult.Item(AV74GXV1));
		}
		returnInSub = false;
		// A changed value triggers S122 and marks carga "S", so the refresh below runs with the
		// new selection state.
		if ( AV26FunCarId != AV28FunCarIdAnt )
		{
			S122 ();
			if (returnInSub) return;
			AV15carga = "S";
			AssignAttri("", false, "AV15carga", AV15carga);
			context.DoAjaxRefresh();
		}
		AV28FunCarIdAnt = AV26FunCarId;
		AssignAttri("", false, "AV28FunCarIdAnt", StringUtil.LTrimStr( (decimal)(AV28FunCarIdAnt), 4, 0));
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39SDTEvResult", AV39SDTEvResult);
		nGXsfl_128_bak_idx = nGXsfl_128_idx;
		gxgrGridevaluados_refresh( subGridevaluados_Rows, AV22EvRFunId, AV65EVCFunId, AV26FunCarId, AV46TraId, AV30FunCCId, AV5CobId, AV33GHId, AV36LocId, AV18comenzando, AV56Seleccion, AV15carga, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV44terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV49EvFecIni, A81FunId, A82FunAL, AV20cont, AV60PrfCorrelativo, AV59GHSinLugarTra, A1485AreaIdRel, A1484DeptoIdRel, A126FunCarDesc, AV51MostrarIncluidos, A1265EvId, AV6EvId, A1273EvOFunId, AV8FunId, A1277EvOCarId, AV27FunCarId1, A1274EvRFunId, AV62autoevaluacion, AV7FunAl, A213FunCCId, AV39SDTEvResult, AV14Cantseleccionados, AV52MostrarIncluidosAnt, AV45TraDesc) ;
		nGXsfl_128_idx = nGXsfl_128_bak_idx;
		sGXsfl_128_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_128_idx), 4, 0), 4, "0");
		SubsflControlProps_1282( ) ;
	}

	/// <summary>
	/// This routine follows the same pattern for TraId. Its saved copy is sent as text of up to 3
	/// digits.
	/// </summary>
	protected void E254G2( )
	{
		/* Traid_Isvalid Routine */
		AV74GXV1 = (int)(nGXsfl_128_idx+GRIDEVALUADOS_nFirstRecordOnPage) ;
		if ( ( AV74GXV1 > 0 ) && ( AV39SDTEvResult.Count >= AV74GXV1 ) )
		{
			AV39SDTEvResult.CurrentItem = ((SdtSDTEvResult_SDTEvResultItem)AV39SDTEvResult.Item(AV74GXV1));
		}
		returnInSub = false;
		// As in the other validation routines, an unchanged TraId skips S122 and only refreshes
		// the grid.
		if ( AV46TraId != AV47TraIdAnt )
		{
			S122 ();
			if (returnInSub) return;
			AV15carga = "S";
			AssignAttri("", false, "AV15carga", AV15carga);
			context.DoAjaxRefresh();
		}
		AV47TraIdAnt = AV46TraId;
		AssignAttri("", false, "AV47TraIdAnt", StringUtil.LTrimStr( (decimal)(AV47TraIdAnt), 3, 0));
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39SDTEvResult", AV39SDTEvResult);
		nGXsfl_128_bak_idx = nGXsfl_128_idx;
		gxgrGridevaluados_refresh( subGridevaluados_Rows, AV22EvRFunId, AV65EVCFunId, AV26FunCarId, AV46TraId, AV30FunCCId, AV5CobId, AV33GHId, AV36LocId, AV18comenzando, AV56Seleccion, AV15carga, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV44terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV49EvFecIni, A81FunId, A82FunAL, AV20cont, AV60PrfCorrelativo, AV59GHSinLugarTra, A1485AreaIdRel, A1484DeptoIdRel, A126FunCarDesc, AV51MostrarIncluidos, A1265EvId, AV6EvId, A1273EvOFunId, AV8FunId, A1277EvOCarId, AV27FunCarId1, A1274EvRFunId, AV62autoevaluacion, AV7FunAl, A213FunCCId, AV39SDTEvResult, AV14Cantseleccionados, AV52MostrarIncluidosAnt, AV45TraDesc) ;
		nGXsfl_128_idx = nGXsfl_128_bak_idx;
		sGXsfl_128_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_128_idx), 4, 0), 4, "0");
		SubsflControlProps_1282( ) ;
	}

}
}
