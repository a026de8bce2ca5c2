/*
 * Event handlers for the selfuncionarios page, which share one pattern: open a picker popup, or
 * change the in-memory employee collection AV49SDTFuncionarios, and then redraw grid 143. The
 * picker handlers set the URL on AV38window and name the page variables the popup writes back to.
 * Then they open the window and ask for an Ajax refresh. All but gx01m0.aspx pass their parameter
 * encrypted with a per-session key kept in the GX_SESSION_ID cookie. The row handlers first point
 * CurrentItem at the clicked row, then mark rows, reorder, or toggle bulk selection, and finally
 * send the collection back to the client and refresh the grid.
 */
using System;
using System.Web.UI;
using GeneXus.Data.Types;
using GeneXus.Db;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Http;
namespace GeneXus.Programs
{
	public partial class selfuncionarios : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Opens the gx01m0.aspx picker, seeded with the current AV30TraIdHasta and
		/// AV31TraDescHasta, and lets it write new values back into those two variables.
		/// </summary>
		protected void E18532( )
		{
			returnInSub = false;
			// Unlike the other pickers, this URL carries plain query parameters pTraId and
			// pTraDesc. The numeric id is left-trimmed to at most 3 digits with no decimals, so 42
			// becomes "42". The description has trailing blanks removed.
			AV38window.Url = formatLink("gx01m0.aspx", new object[] {UrlEncode(StringUtil.LTrimStr(AV30TraIdHasta,3,0)),UrlEncode(StringUtil.RTrim(AV31TraDescHasta))}, new string[] {"pTraId","pTraDesc"})  ;
			// The names given here are the page variables the popup assigns when it closes, and
			// they must match existing variable names exactly.
			AV38window.SetReturnParms(new Object[] {"AV30TraIdHasta", "AV31TraDescHasta"});
			AV38window.Width = 300;
			AV38window.Height = 350;
			context.NewWindow(AV38window);
			context.DoAjaxRefresh();
			// The grid is redrawn only when gx_BV143 is set. The collection is sent to the client
			// first, so the refreshed grid and the client copy agree.
			if ( gx_BV143 )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDTFuncionarios", AV49SDTFuncionarios);
				// The refresh call can move the shared row index nGXsfl_143_idx, so it is saved
				// here and restored afterwards. That keeps the handler's current row intact.
				nGXsfl_143_bak_idx = nGXsfl_143_idx;
				gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV26CarIdDesde, AV27CarIdHasta, AV8TraIdDesde, AV30TraIdHasta, AV22CCIdDesde, AV24CCIdHasta, AV16CobIdDesde, AV32CobIdHasta, AV14GHIdDesde, AV34GHIdHasta, AV12LocIdDesde, AV36LocIdHasta, AV53Carga, AV114Seleccion, AV49SDTFuncionarios, A81FunId, A84FunApeNom, AV100Orden, A118FunActEgr, AV19FunActEgr, A121FunAdmObr, AV20FunAdmObr, A122FunMenJor, AV21FunMenJor, A524CobId, A395GHId, A522LocId, AV108modo, A125FunCarId, AV107FuncionarioVa, A126FunCarDesc, AV102SDTFuncionariosExistentes, AV56FunId, AV109SDTFuncionariosPosibles, AV106FunCarId, A151FunFecBaja, A147FunFecReco, A82FunAL, A129TraId, A213FunCCId, AV9TraDescDesde, AV31TraDescHasta) ;
				nGXsfl_143_idx = nGXsfl_143_bak_idx;
				// Rebuilds the row suffix as a 4-character, zero-padded string from the restored
				// index, so index 7 gives "0007". SubsflControlProps_1432 is then called with that
				// suffix in place.
				sGXsfl_143_idx = GeneXus.Utils.StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0");
				SubsflControlProps_1432( ) ;
			}
		}

		/// <summary>
		/// Opens the sellugarcobro.aspx picker for AV16CobIdDesde and passes the current value
		/// through an encrypted query string.
		/// </summary>
		protected void E19532( )
		{
			returnInSub = false;
			// The session key cookie is created only when it is missing or blank, so later pickers
			// in the same session reuse the same key.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				// The cookie stores the encryption key encrypted with the server key.
				// DateTime.MinValue is passed as its expiry, and its secure flag follows
				// context.GetHttpSecure().
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
			}
			// The key is always read back from the cookie, never taken from the value just
			// generated. That way the same path runs whether the cookie is new or old.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			// The plaintext starts with the target page name and is followed by the URL-encoded
			// id. For example, id 5 gives "sellugarcobro.aspx5", so the encrypted string covers
			// both page and parameter.
			GXEncryptionTmp = "sellugarcobro.aspx"+UrlEncode(StringUtil.LTrimStr(AV16CobIdDesde,3,0));
			// A Crypto.CheckSum of the plaintext is appended before encrypting with GXKey. The
			// result goes after "?" on the page link.
			AV38window.Url = formatLink("sellugarcobro.aspx")+ "?" + UriEncrypt64( GXEncryptionTmp +GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6 ), GXKey) ;
			// The popup returns its choice into AV16CobIdDesde, which the grid refresh below then
			// receives as a filter argument.
			AV38window.SetReturnParms(new Object[] {"AV16CobIdDesde"});
			AV38window.Width = 300;
			AV38window.Height = 350;
			context.NewWindow(AV38window);
			context.DoAjaxRefresh();
			if ( gx_BV143 )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDTFuncionarios", AV49SDTFuncionarios);
				nGXsfl_143_bak_idx = nGXsfl_143_idx;
				gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV26CarIdDesde, AV27CarIdHasta, AV8TraIdDesde, AV30TraIdHasta, AV22CCIdDesde, AV24CCIdHasta, AV16CobIdDesde, AV32CobIdHasta, AV14GHIdDesde, AV34GHIdHasta, AV12LocIdDesde, AV36LocIdHasta, AV53Carga, AV114Seleccion, AV49SDTFuncionarios, A81FunId, A84FunApeNom, AV100Orden, A118FunActEgr, AV19FunActEgr, A121FunAdmObr, AV20FunAdmObr, A122FunMenJor, AV21FunMenJor, A524CobId, A395GHId, A522LocId, AV108modo, A125FunCarId, AV107FuncionarioVa, A126FunCarDesc, AV102SDTFuncionariosExistentes, AV56FunId, AV109SDTFuncionariosPosibles, AV106FunCarId, A151FunFecBaja, A147FunFecReco, A82FunAL, A129TraId, A213FunCCId, AV9TraDescDesde, AV31TraDescHasta) ;
				nGXsfl_143_idx = nGXsfl_143_bak_idx;
				sGXsfl_143_idx = GeneXus.Utils.StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0");
				SubsflControlProps_1432( ) ;
			}
		}

		/// <summary>
		/// Same encrypted picker flow as E19532, but it seeds and receives AV32CobIdHasta instead.
		/// </summary>
		protected void E20532( )
		{
			returnInSub = false;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			GXEncryptionTmp = "sellugarcobro.aspx"+UrlEncode(StringUtil.LTrimStr(AV32CobIdHasta,3,0));
			AV38window.Url = formatLink("sellugarcobro.aspx")+ "?" + UriEncrypt64( GXEncryptionTmp +GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6 ), GXKey) ;
			AV38window.SetReturnParms(new Object[] {"AV32CobIdHasta"});
			AV38window.Width = 300;
			AV38window.Height = 350;
			context.NewWindow(AV38window);
			context.DoAjaxRefresh();
			if ( gx_BV143 )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDTFuncionarios", AV49SDTFuncionarios);
				nGXsfl_143_bak_idx = nGXsfl_143_idx;
				gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV26CarIdDesde, AV27CarIdHasta, AV8TraIdDesde, AV30TraIdHasta, AV22CCIdDesde, AV24CCIdHasta, AV16CobIdDesde, AV32CobIdHasta, AV14GHIdDesde, AV34GHIdHasta, AV12LocIdDesde, AV36LocIdHasta, AV53Carga, AV114Seleccion, AV49SDTFuncionarios, A81FunId, A84FunApeNom, AV100Orden, A118FunActEgr, AV19FunActEgr, A121FunAdmObr, AV20FunAdmObr, A122FunMenJor, AV21FunMenJor, A524CobId, A395GHId, A522LocId, AV108modo, A125FunCarId, AV107FuncionarioVa, A126FunCarDesc, AV102SDTFuncionariosExistentes, AV56FunId, AV109SDTFuncionariosPosibles, AV106FunCarId, A151FunFecBaja, A147FunFecReco, A82FunAL, A129TraId, A213FunCCId, AV9TraDescDesde, AV31TraDescHasta) ;
				nGXsfl_143_idx = nGXsfl_143_bak_idx;
				sGXsfl_143_idx = GeneXus.Utils.StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0");
				SubsflControlProps_1432( ) ;
			}
		}

		/// <summary>
		/// Opens selturno.aspx for AV14GHIdDesde through the same encrypted query string as the
		/// other pickers.
		/// </summary>
		protected void E21532( )
		{
			returnInSub = false;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			// The GH id is a character value, so it is right-trimmed rather than formatted with
			// LTrimStr as the numeric ids are.
			GXEncryptionTmp = "selturno.aspx"+UrlEncode(StringUtil.RTrim(AV14GHIdDesde));
			AV38window.Url = formatLink("selturno.aspx")+ "?" + UriEncrypt64( GXEncryptionTmp +GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6 ), GXKey) ;
			AV38window.SetReturnParms(new Object[] {"AV14GHIdDesde"});
			AV38window.Width = 300;
			AV38window.Height = 350;
			context.NewWindow(AV38window);
			context.DoAjaxRefresh();
			if ( gx_BV143 )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDTFuncionarios", AV49SDTFuncionarios);
				nGXsfl_143_bak_idx = nGXsfl_143_idx;
				gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV26CarIdDesde, AV27CarIdHasta, AV8TraIdDesde, AV30TraIdHasta, AV22CCIdDesde, AV24CCIdHasta, AV16CobIdDesde, AV32CobIdHasta, AV14GHIdDesde, AV34GHIdHasta, AV12LocIdDesde, AV36LocIdHasta, AV53Carga, AV114Seleccion, AV49SDTFuncionarios, A81FunId, A84FunApeNom, AV100Orden, A118FunActEgr, AV19FunActEgr, A121FunAdmObr, AV20FunAdmObr, A122FunMenJor, AV21FunMenJor, A524CobId, A395GHId, A522LocId, AV108modo, A125FunCarId, AV107FuncionarioVa, A126FunCarDesc, AV102SDTFuncionariosExistentes, AV56FunId, AV109SDTFuncionariosPosibles, AV106FunCarId, A151FunFecBaja, A147FunFecReco, A82FunAL, A129TraId, A213FunCCId, AV9TraDescDesde, AV31TraDescHasta) ;
				nGXsfl_143_idx = nGXsfl_143_bak_idx;
				sGXsfl_143_idx = GeneXus.Utils.StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0");
				SubsflControlProps_1432( ) ;
			}
		}

		/// <summary>
		/// Same selturno.aspx picker flow as E21532, bound to AV34GHIdHasta for both the seed value
		/// and the returned value.
		/// </summary>
		protected void E22532( )
		{
			returnInSub = false;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			GXEncryptionTmp = "selturno.aspx"+UrlEncode(StringUtil.RTrim(AV34GHIdHasta));
			AV38window.Url = formatLink("selturno.aspx")+ "?" + UriEncrypt64( GXEncryptionTmp +GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6 ), GXKey) ;
			AV38window.SetReturnParms(new Object[] {"AV34GHIdHasta"});
			AV38window.Width = 300;
			AV38window.Height = 350;
			context.NewWindow(AV38window);
			context.DoAjaxRefresh();
			if ( gx_BV143 )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDTFuncionarios", AV49SDTFuncionarios);
				nGXsfl_143_bak_idx = nGXsfl_143_idx;
				gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV26CarIdDesde, AV27CarIdHasta, AV8TraIdDesde, AV30TraIdHasta, AV22CCIdDesde, AV24CCIdHasta, AV16CobIdDesde, AV32CobIdHasta, AV14GHIdDesde, AV34GHIdHasta, AV12LocIdDesde, AV36LocIdHasta, AV53Carga, AV114Seleccion, AV49SDTFuncionarios, A81FunId, A84FunApeNom, AV100Orden, A118FunActEgr, AV19FunActEgr, A121FunAdmObr, AV20FunAdmObr, A122FunMenJor, AV21FunMenJor, A524CobId, A395GHId, A522LocId, AV108modo, A125FunCarId, AV107FuncionarioVa, A126FunCarDesc, AV102SDTFuncionariosExistentes, AV56FunId, AV109SDTFuncionariosPosibles, AV106FunCarId, A151FunFecBaja, A147FunFecReco, A82FunAL, A129TraId, A213FunCCId, AV9TraDescDesde, AV31TraDescHasta) ;
				nGXsfl_143_idx = nGXsfl_143_bak_idx;
				sGXsfl_143_idx = GeneXus.Utils.StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0");
				SubsflControlProps_1432( ) ;
			}
		}

		/// <summary>
		/// Opens sellocal.aspx for AV12LocIdDesde with an encrypted parameter, which is formatted
		/// to at most 3 digits.
		/// </summary>
		protected void E23532( )
		{
			returnInSub = false;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			GXEncryptionTmp = "sellocal.aspx"+UrlEncode(StringUtil.LTrimStr(AV12LocIdDesde,3,0));
			AV38window.Url = formatLink("sellocal.aspx")+ "?" + UriEncrypt64( GXEncryptionTmp +GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6 ), GXKey) ;
			AV38window.SetReturnParms(new Object[] {"AV12LocIdDesde"});
			// This picker window is 350 wide, while the cargo-place and shift pickers use 300.
			AV38window.Width = 350;
			AV38window.Height = 350;
			context.NewWindow(AV38window);
			context.DoAjaxRefresh();
			if ( gx_BV143 )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDTFuncionarios", AV49SDTFuncionarios);
				nGXsfl_143_bak_idx = nGXsfl_143_idx;
				gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV26CarIdDesde, AV27CarIdHasta, AV8TraIdDesde, AV30TraIdHasta, AV22CCIdDesde, AV24CCIdHasta, AV16CobIdDesde, AV32CobIdHasta, AV14GHIdDesde, AV34GHIdHasta, AV12LocIdDesde, AV36LocIdHasta, AV53Carga, AV114Seleccion, AV49SDTFuncionarios, A81FunId, A84FunApeNom, AV100Orden, A118FunActEgr, AV19FunActEgr, A121FunAdmObr, AV20FunAdmObr, A122FunMenJor, AV21FunMenJor, A524CobId, A395GHId, A522LocId, AV108modo, A125FunCarId, AV107FuncionarioVa, A126FunCarDesc, AV102SDTFuncionariosExistentes, AV56FunId, AV109SDTFuncionariosPosibles, AV106FunCarId, A151FunFecBaja, A147FunFecReco, A82FunAL, A129TraId, A213FunCCId, AV9TraDescDesde, AV31TraDescHasta) ;
				nGXsfl_143_idx = nGXsfl_143_bak_idx;
				sGXsfl_143_idx = GeneXus.Utils.StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0");
				SubsflControlProps_1432( ) ;
			}
		}

		/// <summary>
		/// Same sellocal.aspx picker flow as E23532, seeded from and returning into AV36LocIdHasta.
		/// </summary>
		protected void E24532( )
		{
			returnInSub = false;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			GXEncryptionTmp = "sellocal.aspx"+UrlEncode(StringUtil.LTrimStr(AV36LocIdHasta,3,0));
			AV38window.Url = formatLink("sellocal.aspx")+ "?" + UriEncrypt64( GXEncryptionTmp +GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6 ), GXKey) ;
			AV38window.SetReturnParms(new Object[] {"AV36LocIdHasta"});
			AV38window.Width = 350;
			AV38window.Height = 350;
			context.NewWindow(AV38window);
			context.DoAjaxRefresh();
			if ( gx_BV143 )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDTFuncionarios", AV49SDTFuncionarios);
				nGXsfl_143_bak_idx = nGXsfl_143_idx;
				gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV26CarIdDesde, AV27CarIdHasta, AV8TraIdDesde, AV30TraIdHasta, AV22CCIdDesde, AV24CCIdHasta, AV16CobIdDesde, AV32CobIdHasta, AV14GHIdDesde, AV34GHIdHasta, AV12LocIdDesde, AV36LocIdHasta, AV53Carga, AV114Seleccion, AV49SDTFuncionarios, A81FunId, A84FunApeNom, AV100Orden, A118FunActEgr, AV19FunActEgr, A121FunAdmObr, AV20FunAdmObr, A122FunMenJor, AV21FunMenJor, A524CobId, A395GHId, A522LocId, AV108modo, A125FunCarId, AV107FuncionarioVa, A126FunCarDesc, AV102SDTFuncionariosExistentes, AV56FunId, AV109SDTFuncionariosPosibles, AV106FunCarId, A151FunFecBaja, A147FunFecReco, A82FunAL, A129TraId, A213FunCCId, AV9TraDescDesde, AV31TraDescHasta) ;
				nGXsfl_143_idx = nGXsfl_143_bak_idx;
				sGXsfl_143_idx = GeneXus.Utils.StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0");
				SubsflControlProps_1432( ) ;
			}
		}

		/// <summary>
		/// Handles a change of AV100Orden and reloads only when the order differs from the last one
		/// applied.
		/// </summary>
		protected void E25532( )
		{
			// Turns the grid row index on the current page into a 1-based collection position. For
			// example, row 3 with nGXsfl_143_idx 3 and GRDFUNCIONARIOS_nFirstRecordOnPage 10 gives
			// item 13.
			AV118GXV1 = (int)(nGXsfl_143_idx+GRDFUNCIONARIOS_nFirstRecordOnPage);
			// CurrentItem is moved only when the position lies in 1..Count. Otherwise it keeps
			// whatever item it pointed to before.
			if ( ! ( AV118GXV1 <= 0 ) && AV49SDTFuncionarios.Count >= AV118GXV1 )
			{
				AV49SDTFuncionarios.CurrentItem = (SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.Item(AV118GXV1);
			}
			returnInSub = false;
			// Work is done only when the order actually changed. Choosing the same order again
			// skips S112 and leaves AV53Carga as it is.
			if ( AV100Orden != AV101OrdenAnt )
			{
				S112 ();
				// S112 can set returnInSub. In that case the handler stops here, so AV101OrdenAnt
				// is not updated and the grid is not refreshed.
				if (returnInSub) return;
				// AV53Carga is set to "S" and pushed to the client. It is also one of the
				// arguments passed to the grid refresh.
				AV53Carga = "S";
				AssignAttri("", false, "AV53Carga", AV53Carga);
				context.DoAjaxRefresh();
			}
			// The applied order is remembered even when it did not change. It is sent to the
			// client formatted to one digit with no decimals.
			AV101OrdenAnt = AV100Orden;
			AssignAttri("", false, "AV101OrdenAnt", StringUtil.Str( (decimal)(AV101OrdenAnt), 1, 0));
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDTFuncionarios", AV49SDTFuncionarios);
			nGXsfl_143_bak_idx = nGXsfl_143_idx;
			gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV26CarIdDesde, AV27CarIdHasta, AV8TraIdDesde, AV30TraIdHasta, AV22CCIdDesde, AV24CCIdHasta, AV16CobIdDesde, AV32CobIdHasta, AV14GHIdDesde, AV34GHIdHasta, AV12LocIdDesde, AV36LocIdHasta, AV53Carga, AV114Seleccion, AV49SDTFuncionarios, A81FunId, A84FunApeNom, AV100Orden, A118FunActEgr, AV19FunActEgr, A121FunAdmObr, AV20FunAdmObr, A122FunMenJor, AV21FunMenJor, A524CobId, A395GHId, A522LocId, AV108modo, A125FunCarId, AV107FuncionarioVa, A126FunCarDesc, AV102SDTFuncionariosExistentes, AV56FunId, AV109SDTFuncionariosPosibles, AV106FunCarId, A151FunFecBaja, A147FunFecReco, A82FunAL, A129TraId, A213FunCCId, AV9TraDescDesde, AV31TraDescHasta) ;
			nGXsfl_143_idx = nGXsfl_143_bak_idx;
			sGXsfl_143_idx = GeneXus.Utils.StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0");
			SubsflControlProps_1432( ) ;
		}

		/// <summary>
		/// Flips the bulk selection flag and copies it into every row's Marcado, then redraws the
		/// grid.
		/// </summary>
		protected void E26532( )
		{
			AV118GXV1 = (int)(nGXsfl_143_idx+GRDFUNCIONARIOS_nFirstRecordOnPage);
			if ( ! ( AV118GXV1 <= 0 ) && AV49SDTFuncionarios.Count >= AV118GXV1 )
			{
				AV49SDTFuncionarios.CurrentItem = (SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.Item(AV118GXV1);
			}
			returnInSub = false;
			// Works as a toggle: 0 becomes 1, and any other value becomes 0.
			if ( AV114Seleccion == 0 )
			{
				AV114Seleccion = 1;
				AssignAttri("", false, "AV114Seleccion", StringUtil.Str( (decimal)(AV114Seleccion), 1, 0));
			}
			else
			{
				AV114Seleccion = 0;
				AssignAttri("", false, "AV114Seleccion", StringUtil.Str( (decimal)(AV114Seleccion), 1, 0));
			}
			// Walks the 1-based collection from 1 to Count. When the collection is empty the loop
			// body never runs and only the flag changes.
			AV130GXV12 = 1;
			while ( AV130GXV12 <= AV49SDTFuncionarios.Count )
			{
				AV50SDTFuncionariosItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.Item(AV130GXV12));
				AV50SDTFuncionariosItem.gxTpr_Marcado = AV114Seleccion;
				AV130GXV12 = (int)(AV130GXV12+1);
			}
			// Unlike the picker handlers, this refresh does not depend on gx_BV143, so the marks
			// always reach the client.
			context.DoAjaxRefresh();
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDTFuncionarios", AV49SDTFuncionarios);
			nGXsfl_143_bak_idx = nGXsfl_143_idx;
			gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV26CarIdDesde, AV27CarIdHasta, AV8TraIdDesde, AV30TraIdHasta, AV22CCIdDesde, AV24CCIdHasta, AV16CobIdDesde, AV32CobIdHasta, AV14GHIdDesde, AV34GHIdHasta, AV12LocIdDesde, AV36LocIdHasta, AV53Carga, AV114Seleccion, AV49SDTFuncionarios, A81FunId, A84FunApeNom, AV100Orden, A118FunActEgr, AV19FunActEgr, A121FunAdmObr, AV20FunAdmObr, A122FunMenJor, AV21FunMenJor, A524CobId, A395GHId, A522LocId, AV108modo, A125FunCarId, AV107FuncionarioVa, A126FunCarDesc, AV102SDTFuncionariosExistentes, AV56FunId, AV109SDTFuncionariosPosibles, AV106FunCarId, A151FunFecBaja, A147FunFecReco, A82FunAL, A129TraId, A213FunCCId, AV9TraDescDesde, AV31TraDescHasta) ;
			nGXsfl_143_idx = nGXsfl_143_bak_idx;
			sGXsfl_143_idx = GeneXus.Utils.StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0");
			SubsflControlProps_1432( ) ;
		}

		/// <summary>
		/// Toggles the Marcado mark of the clicked row and redraws the grid. The AV114Seleccion
		/// flag is left as it is.
		/// </summary>
		protected void E45532( )
		{
			AV118GXV1 = (int)(nGXsfl_143_idx+GRDFUNCIONARIOS_nFirstRecordOnPage);
			if ( ! ( AV118GXV1 <= 0 ) && AV49SDTFuncionarios.Count >= AV118GXV1 )
			{
				AV49SDTFuncionarios.CurrentItem = (SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.Item(AV118GXV1);
			}
			returnInSub = false;
			// A mark of exactly 1 becomes 0, and any other value becomes 1. Because of that, 0 and
			// unexpected values both end up marked.
			if ( (short)(((SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.CurrentItem).gxTpr_Marcado) == 1 )
			{
				((SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.CurrentItem).gxTpr_Marcado = 0;
			}
			else
			{
				((SdtSDTFuncionarios_SDTFuncionariosItem)AV49SDTFuncionarios.CurrentItem).gxTpr_Marcado = 1;
			}
			// The whole collection is sent back to the client, not just the changed row, before
			// the grid refresh with the saved and restored row index.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDTFuncionarios", AV49SDTFuncionarios);
			nGXsfl_143_bak_idx = nGXsfl_143_idx;
			gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV26CarIdDesde, AV27CarIdHasta, AV8TraIdDesde, AV30TraIdHasta, AV22CCIdDesde, AV24CCIdHasta, AV16CobIdDesde, AV32CobIdHasta, AV14GHIdDesde, AV34GHIdHasta, AV12LocIdDesde, AV36LocIdHasta, AV53Carga, AV114Seleccion, AV49SDTFuncionarios, A81FunId, A84FunApeNom, AV100Orden, A118FunActEgr, AV19FunActEgr, A121FunAdmObr, AV20FunAdmObr, A122FunMenJor, AV21FunMenJor, A524CobId, A395GHId, A522LocId, AV108modo, A125FunCarId, AV107FuncionarioVa, A126FunCarDesc, AV102SDTFuncionariosExistentes, AV56FunId, AV109SDTFuncionariosPosibles, AV106FunCarId, A151FunFecBaja, A147FunFecReco, A82FunAL, A129TraId, A213FunCCId, AV9TraDescDesde, AV31TraDescHasta) ;
			nGXsfl_143_idx = nGXsfl_143_bak_idx;
			sGXsfl_143_idx = GeneXus.Utils.StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0");
			SubsflControlProps_1432( ) ;
		}

		#pragma warning disable 162
	}
}
