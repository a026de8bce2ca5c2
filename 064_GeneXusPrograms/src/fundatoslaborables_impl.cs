/*
 * Reads which user event a posted request names and runs the matching handler for a web component
 * with two grids, then renders the response. EVT2Q2 takes the event name from the request and
 * removes the leading type letter. A trailing "." marks a plain event. Otherwise the last four
 * characters are a row number in grid 42 or grid 69; that row is selected and its posted cells are
 * checked and copied into AV variables before its handler runs. WE2Q2 then refreshes and closes
 * the form unless a redirect is pending. The two methods share the fields sEvt, sEvtType, wbErr,
 * Rfr0gs, nDoneStart and context.wbHandled.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Web.Security;

namespace GeneXus.Programs
{
	public partial class fundatoslaborables : GXWebComponent, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Handles one posted event. It only acts when the request is a POST, no redirect or user
        /// return is pending, wbErr is false and no other handler has set context.wbHandled. Each
        /// branch ends in dynload_actions, and most then run a numbered user event. A posted cell
        /// that fails its check sets wbErr, which stops the later handler but still lets the other
        /// cells be read.
        /// </summary>
        protected void EVT2Q2( )
        {
            // sXEvt is used only for the prefix test below. sEvt, which is actually dispatched, is
            // read separately.
            sXEvt = cgiGet( "_EventName");
            // When the component is embedded (sPrefix is not empty), it only reacts when its
            // prefix occurs somewhere in the event name. Events for other components on the same
            // page are therefore ignored. A standalone component (empty prefix) accepts every
            // event name.
            if ( ( StringUtil.Len( sPrefix) == 0 || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0) ) && ! GetJustCreated( ) && StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 && ! context.WillRedirect( ) && context.nUserReturn != 1 && ! wbErr )
            {
               // A wbHandled value other than 0 means the event has already been consumed, so
               // nothing here runs twice for the same request.
               if ( context.wbHandled == 0 )
               {
                  /* Read Web Panel buttons. */
                  if ( StringUtil.Len( sPrefix) == 0 )
                  {
                     // Only the standalone case rereads the event, grid id and row id from the
                     // request. With a prefix these fields are not reread here, and whatever
                     // values they already hold are dispatched.
                     sEvt = cgiGet( "_EventName");
                     EvtGridId = cgiGet( "_EventGridId");
                     EvtRowId = cgiGet( "_EventRowId");
                  }
                  // An empty event name skips all dispatch and also leaves context.wbHandled
                  // unchanged.
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     // The first character is the event type, and only "E" is dispatched. Example:
                     // "E'MODIFICAR'.0003" gives type "E" and leaves "'MODIFICAR'.0003" in sEvt.
                     sEvtType = StringUtil.Left( sEvt, 1);
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        // A name ending in "." (such as "RFR.") is a plain event with no row. Any
                        // other ending carries a four-character row suffix, handled in the else
                        // branch.
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // RFR only reloads the dynamic lists through dynload_actions and runs
                           // no user event.
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              // An embedded component may receive an event before its start logic
                              // has run. STRUP2Q0 is called once when nDoneStart is still 0, so
                              // that later steps see an initialised component.
                              if ( StringUtil.Len( sPrefix) != 0 )
                              {
                                 if ( nDoneStart == 0 )
                                 {
                                    STRUP2Q0( ) ;
                                 }
                              }
                              // A pending redirect or user return means the response is already
                              // decided. The event is then neither marked handled nor run.
                              if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                              {
                                 // The event counts as handled even when wbErr blocks the actions
                                 // below.
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    // Posted values with errors (wbErr) skip the reload, so the
                                    // erroneous input is not replaced.
                                    dynload_actions( ) ;
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'AGREGAR'") == 0 )
                           {
                              if ( StringUtil.Len( sPrefix) != 0 )
                              {
                                 if ( nDoneStart == 0 )
                                 {
                                    STRUP2Q0( ) ;
                                 }
                              }
                              if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    // dynload_actions runs first, so the user event sees the
                                    // refreshed lists.
                                    dynload_actions( ) ;
                                    /* Execute user event: E112Q2 */
                                    E112Q2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              if ( StringUtil.Len( sPrefix) != 0 )
                              {
                                 if ( nDoneStart == 0 )
                                 {
                                    STRUP2Q0( ) ;
                                 }
                              }
                              if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    // LSCR moves the focus to the vFUNAL cell after reloading and
                                    // runs no user event.
                                    GX_FocusControl = edtavFunal_Internalname;
                                    AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRIDCARGOSPAGING") == 0 )
                           {
                              // Paging marks the event handled before anything else. Unlike the
                              // other branches it does not check for a redirect, a user return or
                              // wbErr.
                              context.wbHandled = 1;
                              if ( StringUtil.Len( sPrefix) != 0 )
                              {
                                 if ( nDoneStart == 0 )
                                 {
                                    STRUP2Q0( ) ;
                                 }
                              }
                              // The direction comes from a separate field named with the component
                              // prefix plus GRIDCARGOSPAGING. Only FIRST, PREV, NEXT and LAST move
                              // the page. Any other value changes nothing, but dynload_actions
                              // still runs.
                              sEvt = cgiGet( sPrefix+"GRIDCARGOSPAGING");
                              if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                              {
                                 subgridcargos_firstpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
                              {
                                 subgridcargos_previouspage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                              {
                                 subgridcargos_nextpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                              {
                                 subgridcargos_lastpage( ) ;
                              }
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           // A row event ends in a four-character row number. Example:
                           // "'ELIMINAR'.0012" gives sEvtType "0012" and sEvt "'ELIMINAR'.". The
                           // trailing "." is tested again further down.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           // Only names that start with one of these grid 42 events go through the
                           // row-reading path. A name that matches none is compared against
                           // GRIDATADICIONALES.LOAD instead.
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 15), "GRIDCARGOS.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 11), "'MODIFICAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'ELIMINAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 8), "'COPIAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 16), "'CREARDOCUMENTO'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 11), "'MODIFICAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 8), "'COPIAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'ELIMINAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 16), "'CREARDOCUMENTO'") == 0 ) )
                           {
                              if ( StringUtil.Len( sPrefix) != 0 )
                              {
                                 if ( nDoneStart == 0 )
                                 {
                                    STRUP2Q0( ) ;
                                 }
                              }
                              // The row number becomes an integer and is padded back to four
                              // digits, so "0012" gives 12 and "0012". SubsflControlProps_422 is
                              // called only after the index is set and before any row cell is
                              // read.
                              nGXsfl_42_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_42_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_42_idx), 4, 0), 4, "0");
                              SubsflControlProps_422( ) ;
                              // The posted vFUNAL text must parse to a number from 0 to 999. If it
                              // does not, an error is queued against vFUNAL and the focus moves
                              // there. wbErr is set, and the variable is reset to 0 rather than
                              // keeping the bad input.
                              if ( ( context.localUtil.CToN( cgiGet( edtavFunal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFunal_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFUNAL");
                                 GX_FocusControl = edtavFunal_Internalname;
                                 AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV5FunAL = 0;
                                 AssignAttri(sPrefix, false, edtavFunal_Internalname, StringUtil.LTrimStr( (decimal)(AV5FunAL), 3, 0));
                                 // The hidden gxhash_vFUNAL_ field for this row holds a signed
                                 // token. The token is built from the prefix plus the row number
                                 // and the value formatted with "ZZ9", so a reset 0 is signed as "
                                 // 0".
                                 GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFUNAL_"+sGXsfl_42_idx, GetSecureSignedToken( sPrefix+sGXsfl_42_idx, context.localUtil.Format( (decimal)(AV5FunAL), "ZZ9"), context));
                              }
                              else
                              {
                                 // The range check above guarantees the value fits the short cast.
                                 // A fractional input such as 12.7 is still narrowed to a whole
                                 // short by the cast.
                                 AV5FunAL = (short)(context.localUtil.CToN( cgiGet( edtavFunal_Internalname), ",", "."));
                                 AssignAttri(sPrefix, false, edtavFunal_Internalname, StringUtil.LTrimStr( (decimal)(AV5FunAL), 3, 0));
                                 GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFUNAL_"+sGXsfl_42_idx, GetSecureSignedToken( sPrefix+sGXsfl_42_idx, context.localUtil.Format( (decimal)(AV5FunAL), "ZZ9"), context));
                              }
                              // These text cells are copied exactly as posted, with no length or
                              // content check.
                              AV14FunCarDesc1 = cgiGet( edtavFuncardesc1_Internalname);
                              AssignAttri(sPrefix, false, edtavFuncardesc1_Internalname, AV14FunCarDesc1);
                              AV23AdmObrMenJor = cgiGet( edtavAdmobrmenjor_Internalname);
                              AssignAttri(sPrefix, false, edtavAdmobrmenjor_Internalname, AV23AdmObrMenJor);
                              AV33TraDesc = cgiGet( edtavTradesc_Internalname);
                              AssignAttri(sPrefix, false, edtavTradesc_Internalname, AV33TraDesc);
                              AV62AreaIdRelDesc = cgiGet( edtavAreaidreldesc_Internalname);
                              AssignAttri(sPrefix, false, edtavAreaidreldesc_Internalname, AV62AreaIdRelDesc);
                              AV63DeptoRelDesc = cgiGet( edtavDeptoreldesc_Internalname);
                              AssignAttri(sPrefix, false, edtavDeptoreldesc_Internalname, AV63DeptoRelDesc);
                              // VCDateTime returns 0 for text that is not a valid date. The
                              // variable then becomes DateTime.MinValue and a GXM_faildate message
                              // naming the field is queued.
                              if ( context.localUtil.VCDateTime( cgiGet( edtavFunfecingreso_Internalname), 0, 0) == 0 )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fun Fecingreso"}), 1, "vFUNFECINGRESO");
                                 GX_FocusControl = edtavFunfecingreso_Internalname;
                                 AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV16FunFecingreso = DateTime.MinValue;
                                 AssignAttri(sPrefix, false, edtavFunfecingreso_Internalname, context.localUtil.Format(AV16FunFecingreso, "99/99/99"));
                              }
                              else
                              {
                                 // ResetTime clears any time part, so only the calendar date is
                                 // kept. The value is shown again with a two-digit year
                                 // ("99/99/99").
                                 AV16FunFecingreso = DateTimeUtil.ResetTime(context.localUtil.CToT( cgiGet( edtavFunfecingreso_Internalname), 0));
                                 AssignAttri(sPrefix, false, edtavFunfecingreso_Internalname, context.localUtil.Format(AV16FunFecingreso, "99/99/99"));
                              }
                              if ( context.localUtil.VCDateTime( cgiGet( edtavFuncontvto_Internalname), 0, 0) == 0 )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fun Cont Vto"}), 1, "vFUNCONTVTO");
                                 GX_FocusControl = edtavFuncontvto_Internalname;
                                 AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV20FunContVto = DateTime.MinValue;
                                 // Unlike the other two dates, FunContVto is shown with a
                                 // four-digit year ("99/99/9999").
                                 AssignAttri(sPrefix, false, edtavFuncontvto_Internalname, context.localUtil.Format(AV20FunContVto, "99/99/9999"));
                              }
                              else
                              {
                                 AV20FunContVto = DateTimeUtil.ResetTime(context.localUtil.CToT( cgiGet( edtavFuncontvto_Internalname), 0));
                                 AssignAttri(sPrefix, false, edtavFuncontvto_Internalname, context.localUtil.Format(AV20FunContVto, "99/99/9999"));
                              }
                              if ( context.localUtil.VCDateTime( cgiGet( edtavFunfecbaja_Internalname), 0, 0) == 0 )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fun Fec Baja"}), 1, "vFUNFECBAJA");
                                 GX_FocusControl = edtavFunfecbaja_Internalname;
                                 AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV15FunFecBaja = DateTime.MinValue;
                                 AssignAttri(sPrefix, false, edtavFunfecbaja_Internalname, context.localUtil.Format(AV15FunFecBaja, "99/99/99"));
                              }
                              else
                              {
                                 AV15FunFecBaja = DateTimeUtil.ResetTime(context.localUtil.CToT( cgiGet( edtavFunfecbaja_Internalname), 0));
                                 AssignAttri(sPrefix, false, edtavFunfecbaja_Internalname, context.localUtil.Format(AV15FunFecBaja, "99/99/99"));
                              }
                              // The vFUNCAUBAJA check follows the same 0 to 999 rule as vFUNAL,
                              // but no hidden signed token is written for it.
                              if ( ( context.localUtil.CToN( cgiGet( edtavFuncaubaja_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFuncaubaja_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFUNCAUBAJA");
                                 GX_FocusControl = edtavFuncaubaja_Internalname;
                                 AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV19FunCauBaja = 0;
                                 AssignAttri(sPrefix, false, edtavFuncaubaja_Internalname, StringUtil.LTrimStr( (decimal)(AV19FunCauBaja), 3, 0));
                              }
                              else
                              {
                                 AV19FunCauBaja = (short)(context.localUtil.CToN( cgiGet( edtavFuncaubaja_Internalname), ",", "."));
                                 AssignAttri(sPrefix, false, edtavFuncaubaja_Internalname, StringUtil.LTrimStr( (decimal)(AV19FunCauBaja), 3, 0));
                              }
                              // For each image button, an empty posted value falls back to the
                              // matching _GXI variable for the Bitmap. Otherwise the posted path
                              // becomes a relative URL. The last argument is false while grid 42
                              // is refreshing.
                              AV27BtnModificar = cgiGet( edtavBtnmodificar_Internalname);
                              AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV27BtnModificar)) ? AV67Btnmodificar_GXI : context.convertURL( context.PathToRelativeUrl( AV27BtnModificar))), !bGXsfl_42_Refreshing);
                              AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "SrcSet", context.GetImageSrcSet( AV27BtnModificar), true);
                              AV25BtnCopiar = cgiGet( edtavBtncopiar_Internalname);
                              AssignProp(sPrefix, false, edtavBtncopiar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV25BtnCopiar)) ? AV69Btncopiar_GXI : context.convertURL( context.PathToRelativeUrl( AV25BtnCopiar))), !bGXsfl_42_Refreshing);
                              AssignProp(sPrefix, false, edtavBtncopiar_Internalname, "SrcSet", context.GetImageSrcSet( AV25BtnCopiar), true);
                              AV26BtnEliminar = cgiGet( edtavBtneliminar_Internalname);
                              AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV26BtnEliminar)) ? AV68Btneliminar_GXI : context.convertURL( context.PathToRelativeUrl( AV26BtnEliminar))), !bGXsfl_42_Refreshing);
                              AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "SrcSet", context.GetImageSrcSet( AV26BtnEliminar), true);
                              AV50BtnDocumentos = cgiGet( edtavBtndocumentos_Internalname);
                              AssignProp(sPrefix, false, edtavBtndocumentos_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV50BtnDocumentos)) ? AV70Btndocumentos_GXI : context.convertURL( context.PathToRelativeUrl( AV50BtnDocumentos))), !bGXsfl_42_Refreshing);
                              AssignProp(sPrefix, false, edtavBtndocumentos_Internalname, "SrcSet", context.GetImageSrcSet( AV50BtnDocumentos), true);
                              // vDEPTOIDREL accepts 0 to 9999, which still fits the short cast
                              // below. Bad input resets it to 0 and sets wbErr.
                              if ( ( context.localUtil.CToN( cgiGet( edtavDeptoidrel_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavDeptoidrel_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vDEPTOIDREL");
                                 GX_FocusControl = edtavDeptoidrel_Internalname;
                                 AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV60DeptoIdRel = 0;
                                 AssignAttri(sPrefix, false, edtavDeptoidrel_Internalname, StringUtil.LTrimStr( (decimal)(AV60DeptoIdRel), 4, 0));
                              }
                              else
                              {
                                 AV60DeptoIdRel = (short)(context.localUtil.CToN( cgiGet( edtavDeptoidrel_Internalname), ",", "."));
                                 AssignAttri(sPrefix, false, edtavDeptoidrel_Internalname, StringUtil.LTrimStr( (decimal)(AV60DeptoIdRel), 4, 0));
                              }
                              // The combo's name and current value are set from the request before
                              // AV61AreaIdRel is parsed. NumberUtil.Val is used here without a
                              // range check.
                              dynavAreaidrel.Name = dynavAreaidrel_Internalname;
                              dynavAreaidrel.CurrentValue = cgiGet( dynavAreaidrel_Internalname);
                              AV61AreaIdRel = (short)(NumberUtil.Val( cgiGet( dynavAreaidrel_Internalname), "."));
                              AssignAttri(sPrefix, false, dynavAreaidrel_Internalname, StringUtil.LTrimStr( (decimal)(AV61AreaIdRel), 4, 0));
                              // Once the row suffix is gone the name must end in "." to be
                              // dispatched. Any other ending reads the row cells but runs no
                              // handler.
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 // Every grid 42 row handler below first reloads the lists and
                                 // moves the focus to the vFUNAL cell, then runs its own numbered
                                 // user event.
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavFunal_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          /* Execute user event: E122Q2 */
                                          E122Q2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavFunal_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          /* Execute user event: E132Q2 */
                                          E132Q2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "GRIDCARGOS.LOAD") == 0 )
                                 {
                                    if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavFunal_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          /* Execute user event: E142Q2 */
                                          E142Q2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'MODIFICAR'") == 0 )
                                 {
                                    if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavFunal_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          /* Execute user event: E152Q2 */
                                          E152Q2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'ELIMINAR'") == 0 )
                                 {
                                    if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavFunal_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          /* Execute user event: E162Q2 */
                                          E162Q2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'COPIAR'") == 0 )
                                 {
                                    if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavFunal_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          /* Execute user event: E172Q2 */
                                          E172Q2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'CREARDOCUMENTO'") == 0 )
                                 {
                                    if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavFunal_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          /* Execute user event: E182Q2 */
                                          E182Q2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                 {
                                    if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          // ENTER runs no user event. It clears Rfr0gs before
                                          // reloading, whereas WE2Q2 sets Rfr0gs to true before
                                          // Refresh.
                                          if ( ! wbErr )
                                          {
                                             Rfr0gs = false;
                                             dynload_actions( ) ;
                                          }
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                 {
                                    // This LSCR branch is reached only through a row-suffixed
                                    // name. It reloads and moves the focus to vFUNAL like the
                                    // plain LSCR branch.
                                    if ( StringUtil.Len( sPrefix) != 0 )
                                    {
                                       if ( nDoneStart == 0 )
                                       {
                                          STRUP2Q0( ) ;
                                       }
                                    }
                                    if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavFunal_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                       }
                                    }
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(StringUtil.Left( sEvt, 22), "GRIDATADICIONALES.LOAD") == 0 )
                           {
                              /* gridataDicionales_Load */
                              if ( StringUtil.Len( sPrefix) != 0 )
                              {
                                 // In grid 69 the row cells are read without range or date checks,
                                 // so this path never sets wbErr itself.
                                 if ( nDoneStart == 0 )
                                 {
                                    STRUP2Q0( ) ;
                                 }
                              }
                              // Same four-digit row decoding as grid 42, applied to grid 69's
                              // index fields. For example, "0005" gives row 5.
                              nGXsfl_69_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_69_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_69_idx), 4, 0), 4, "0");
                              SubsflControlProps_696( ) ;
                              // The vFUNALATADIC text goes straight into a short cast with no 0 to
                              // 999 check, unlike vFUNAL in grid 42.
                              AV59FunAlAtAdic = (short)(context.localUtil.CToN( cgiGet( edtavFunalatadic_Internalname), ",", "."));
                              AssignAttri(sPrefix, false, edtavFunalatadic_Internalname, StringUtil.LTrimStr( (decimal)(AV59FunAlAtAdic), 3, 0));
                              AV57FunADescripcion = cgiGet( edtavFunadescripcion_Internalname);
                              AssignAttri(sPrefix, false, edtavFunadescripcion_Internalname, AV57FunADescripcion);
                              AV58FunAValor = cgiGet( edtavFunavalor_Internalname);
                              AssignAttri(sPrefix, false, edtavFunavalor_Internalname, AV58FunAValor);
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( StringUtil.StrCmp(sEvt, "GRIDATADICIONALES.LOAD") == 0 )
                                 {
                                    if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          // Here the focus moves to the edtavHortraid control
                                          // rather than to vFUNAL.
                                          GX_FocusControl = edtavHortraid_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          /* Execute user event: E192Q6 */
                                          E192Q6 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                 {
                                    if ( StringUtil.Len( sPrefix) != 0 )
                                    {
                                       if ( nDoneStart == 0 )
                                       {
                                          STRUP2Q0( ) ;
                                       }
                                    }
                                    if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavFunal_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                       }
                                    }
                                 }
                              }
                           }
                        }
                     }
                     // Any non-empty event name ends here marked as handled. That includes names
                     // with a type other than "E" and names no branch matched, so they are
                     // consumed without action.
                     context.wbHandled = 1;
                  }
               }
            }
		}

		/// <summary>
		/// Renders after the events have been processed, unless a handler already asked for a
		/// redirect.
		/// </summary>
		protected void WE2Q2( )
		{
			/* Execute Rendering */
			if ( ! GxWebStd.gx_redirect( context) )
			{
				// Rfr0gs is set to true before Refresh, whereas the ENTER branch of EVT2Q2 sets it
				// to false.
				Rfr0gs = true;
				Refresh( ) ;
				if ( ! GxWebStd.gx_redirect( context) )
				{
					// Refresh itself may start a redirect. The form is closed only when it did
					// not.
					RenderHtmlCloseForm2Q2( ) ;
				}
			}
		}
	}
}
