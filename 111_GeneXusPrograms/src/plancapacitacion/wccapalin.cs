/*
 * Decodes and dispatches the event that a POST sends to this web component. EVT9C2 reads the
 * posted event name and accepts it only when it carries this component's sPrefix. It strips a
 * leading kind letter and trailing markers to get the event code. Page-level codes run their
 * handler or change the GRIDCAPALIN page. Codes that end in a four-digit row number first read and
 * range-check that grid row's posted values into the AV and A fields, then run the row handler.
 * Any failed check sets wbErr, which stops the handlers, and context.wbHandled is set to 1 once
 * dispatch is reached.
 */
using System;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Programs;
namespace GeneXus.Programs.plancapacitacion {
   public partial class wccapalin : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The whole body is nested guards, so nothing is dispatched unless each holds in turn: a
      /// matching prefix, a POST that is not the component's first creation, no pending redirect,
      /// nUserReturn not 1, no earlier error in wbErr, and wbHandled still 0. Each dispatch branch
      /// checks the redirect, nUserReturn and wbErr guards again right before its handler, after
      /// STRUP9C0 or the row reads may have run.
      /// </summary>
      protected void EVT9C2( )
      {
         // sXEvt serves only the prefix test below; the code that is actually dispatched is taken
         // from sEvt.
         sXEvt = cgiGet( "_EventName") ;
         // With an empty sPrefix every event passes. Otherwise StringSearch is 1-based and returns
         // 0 when the text is absent, so with sPrefix "W0010" an event name containing "W0010"
         // anywhere passes and any other is ignored.
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) )
         {
            // When GetJustCreated is true, or the method is not POST (a plain GET, for example),
            // all dispatch is skipped, so only form posts reach the event handlers.
            if ( ! (true==GetJustCreated( )) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
            {
               if ( ! context.WillRedirect( ) )
               {
                  // An nUserReturn of 1 stops dispatch here, and each branch below tests it again
                  // before running its handler.
                  if ( context.nUserReturn != 1 )
                  {
                     if ( ! wbErr )
                     {
                        // This block always ends by setting wbHandled to 1, so a later call of
                        // EVT9C2 in the same request does nothing here unless something resets
                        // that flag.
                        if ( context.wbHandled == 0 )
                        {
                           // Only an unprefixed component reads the event name, grid id and row id
                           // from the request at this point. With a prefix, sEvt keeps whatever
                           // value it already held when the method started.
                           if ( StringUtil.Len( sPrefix) == 0 )
                           {
                              sEvt = cgiGet( "_EventName") ;
                              EvtGridId = cgiGet( "_EventGridId") ;
                              EvtRowId = cgiGet( "_EventRowId") ;
                           }
                           // An empty sEvt dispatches nothing, yet the request is still marked
                           // handled at the end of this block.
                           if ( StringUtil.Len( sEvt) > 0 )
                           {
                              // The first character is the event kind, and only "E" is dispatched;
                              // any other leading letter leaves the event unhandled apart from the
                              // final wbHandled flag. Example: "ERFR." gives kind "E" and
                              // remainder "RFR.".
                              sEvtType = StringUtil.Left( sEvt, 1);
                              // Right with length Len-1 drops exactly the first character and
                              // keeps the rest unchanged.
                              sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                              if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                              {
                                 // A trailing "." with no row number marks a page-level event.
                                 // Anything else is treated as a row event whose last four
                                 // characters are the row number.
                                 sEvtType = StringUtil.Right( sEvt, 1);
                                 if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                                 {
                                    // Removing the "." leaves the bare code compared below. For
                                    // example, "'AGREGAR'." becomes "'AGREGAR'" with its quotes
                                    // kept, so the literals below must keep their quotes too.
                                    sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                    if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                                    {
                                       // For a prefixed component, STRUP9C0 runs before the
                                       // handler whenever nDoneStart is still 0. Unprefixed
                                       // components skip this call here.
                                       if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                       {
                                          STRUP9C0( ) ;
                                       }
                                       if ( ! context.WillRedirect( ) )
                                       {
                                          if ( context.nUserReturn != 1 )
                                          {
                                             // wbHandled is set before the wbErr test, so the
                                             // event counts as handled even when an earlier error
                                             // keeps the handler from running.
                                             context.wbHandled = 1;
                                             if ( ! wbErr )
                                             {
                                                // RFR runs only dynload_actions and calls no E
                                                // handler.
                                                dynload_actions( ) ;
                                             }
                                          }
                                       }
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "'AGREGAR'") == 0 )
                                    {
                                       if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                       {
                                          STRUP9C0( ) ;
                                       }
                                       if ( ! context.WillRedirect( ) )
                                       {
                                          if ( context.nUserReturn != 1 )
                                          {
                                             context.wbHandled = 1;
                                             if ( ! wbErr )
                                             {
                                                // dynload_actions runs immediately before the
                                                // 'AGREGAR' handler E119C2. The 'IMPORTAR', 'AYUDA'
                                                // and 'SELCAPAIDRDC' branches below keep the same
                                                // order with their own handlers.
                                                dynload_actions( ) ;
                                                /* Execute user event: E119C2 */
                                                E119C2 ();
                                             }
                                          }
                                       }
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "'IMPORTAR'") == 0 )
                                    {
                                       if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                       {
                                          STRUP9C0( ) ;
                                       }
                                       if ( ! context.WillRedirect( ) )
                                       {
                                          if ( context.nUserReturn != 1 )
                                          {
                                             context.wbHandled = 1;
                                             if ( ! wbErr )
                                             {
                                                // Same guard chain as 'AGREGAR', ending in handler
                                                // E129C2.
                                                dynload_actions( ) ;
                                                /* Execute user event: E129C2 */
                                                E129C2 ();
                                             }
                                          }
                                       }
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "'AYUDA'") == 0 )
                                    {
                                       if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                       {
                                          STRUP9C0( ) ;
                                       }
                                       if ( ! context.WillRedirect( ) )
                                       {
                                          if ( context.nUserReturn != 1 )
                                          {
                                             context.wbHandled = 1;
                                             if ( ! wbErr )
                                             {
                                                // Same guard chain, ending in handler E139C2.
                                                dynload_actions( ) ;
                                                /* Execute user event: E139C2 */
                                                E139C2 ();
                                             }
                                          }
                                       }
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "'SELCAPAIDRDC'") == 0 )
                                    {
                                       if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                       {
                                          STRUP9C0( ) ;
                                       }
                                       if ( ! context.WillRedirect( ) )
                                       {
                                          if ( context.nUserReturn != 1 )
                                          {
                                             context.wbHandled = 1;
                                             if ( ! wbErr )
                                             {
                                                // Same guard chain, ending in handler E149C2.
                                                dynload_actions( ) ;
                                                /* Execute user event: E149C2 */
                                                E149C2 ();
                                             }
                                          }
                                       }
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                    {
                                       if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                       {
                                          STRUP9C0( ) ;
                                       }
                                       if ( ! context.WillRedirect( ) )
                                       {
                                          if ( context.nUserReturn != 1 )
                                          {
                                             context.wbHandled = 1;
                                             if ( ! wbErr )
                                             {
                                                dynload_actions( ) ;
                                                // LSCR runs no handler. It only moves focus to the
                                                // vCAPALINFRD edit by storing
                                                // edtavCapalinfrd_Internalname in GX_FocusControl
                                                // and sending that value with AssignAttri.
                                                GX_FocusControl = edtavCapalinfrd_Internalname;
                                                AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                             }
                                          }
                                       }
                                    }
                                    else if ( StringUtil.StrCmp(sEvt, "GRIDCAPALINPAGING") == 0 )
                                    {
                                       // Paging marks the event handled first and skips the
                                       // redirect, nUserReturn and wbErr checks that the other
                                       // branches make, so the page still moves when wbErr is
                                       // already true.
                                       context.wbHandled = 1;
                                       if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                       {
                                          STRUP9C0( ) ;
                                       }
                                       // The paging command is read from a separate posted field,
                                       // sPrefix+"GRIDCAPALINPAGING". It overwrites sEvt, which
                                       // nothing reads again after this branch.
                                       sEvt = cgiGet( sPrefix+"GRIDCAPALINPAGING");
                                       // Only FIRST, PREV, NEXT and LAST move the grid page. Any
                                       // other value, including an empty one, changes no page, but
                                       // dynload_actions still runs afterwards.
                                       if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                                       {
                                          subgridcapalin_firstpage( ) ;
                                       }
                                       else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
                                       {
                                          subgridcapalin_previouspage( ) ;
                                       }
                                       else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                                       {
                                          subgridcapalin_nextpage( ) ;
                                       }
                                       else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                                       {
                                          subgridcapalin_lastpage( ) ;
                                       }
                                       dynload_actions( ) ;
                                    }
                                 }
                                 else
                                 {
                                    // Without a trailing "." the last four characters are the grid
                                    // row number. Example: "ELOAD.0003" becomes "LOAD.0003" once
                                    // the kind letter is dropped, so sEvtType gets "0003" and sEvt
                                    // keeps "LOAD.", whose own "." is checked again further down.
                                    sEvtType = StringUtil.Right( sEvt, 4);
                                    sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                                    // These are prefix tests, so any code that starts with one of
                                    // the listed names is accepted. Only an accepted code has its
                                    // row values read and can reach a row handler.
                                    if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 11), "'MODIFICAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'ELIMINAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "'ACTA'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 8), "'LEGAJO'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 11), "'MODIFICAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'ELIMINAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "'ACTA'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 8), "'LEGAJO'") == 0 ) )
                                    {
                                       // On this row path the STRUP9C0 check runs once, before any
                                       // row value is read, rather than inside each handler
                                       // branch.
                                       if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                       {
                                          STRUP9C0( ) ;
                                       }
                                       // NumberUtil.Val turns "0003" into 3, and PadL then
                                       // rebuilds the four-digit text "0003". The integer and
                                       // string forms of the row number therefore stay in step.
                                       // Example: a suffix of "0012" gives 12 and "0012".
                                       nGXsfl_39_idx = (int)(NumberUtil.Val( sEvtType, "."));
                                       sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
                                       // Runs after both row index fields are set and before every
                                       // read below, each of which takes its control name from an
                                       // ..._Internalname field.
                                       SubsflControlProps_392( ) ;
                                       // The CapaLinId key of the row is converted straight into
                                       // A1517CapaLinId, with no range check or error branch,
                                       // unlike the AV fields that follow.
                                       A1517CapaLinId = (long)(context.localUtil.CToN( cgiGet( edtCapaLinId_Internalname), ",", "."));
                                       // A VCDateTime result of 0 marks text that is not a valid
                                       // date. The value is then reset to DateTime.MinValue and
                                       // assigned back to the control with AssignAttri.
                                       if ( context.localUtil.VCDateTime( cgiGet( edtavCapalinfrd_Internalname), 0, 0) == 0 )
                                       {
                                          GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha real desde"}), 1, "vCAPALINFRD");
                                          GX_FocusControl = edtavCapalinfrd_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          // wbErr stays true for the rest of this dispatch. The
                                          // later fields are still read and checked, so every bad
                                          // entry gets its own message, but no row handler runs.
                                          wbErr = true;
                                          AV57CapaLinFRD = DateTime.MinValue;
                                          AssignAttri(sPrefix, false, edtavCapalinfrd_Internalname, context.localUtil.Format(AV57CapaLinFRD, "99/99/99"));
                                       }
                                       else
                                       {
                                          // ResetTime drops the time of day, so only the date is
                                          // kept. Both branches send the value back in the
                                          // "99/99/99" format.
                                          AV57CapaLinFRD = DateTimeUtil.ResetTime(context.localUtil.CToT( cgiGet( edtavCapalinfrd_Internalname), 0));
                                          AssignAttri(sPrefix, false, edtavCapalinfrd_Internalname, context.localUtil.Format(AV57CapaLinFRD, "99/99/99"));
                                       }
                                       // Each numeric field follows this pattern: the posted text
                                       // is parsed, and a value below 0 or above the field's
                                       // maximum raises GXM_badnum, moves focus to that control,
                                       // sets wbErr and clears the variable to 0. Example:
                                       // "12345678901" exceeds 9999999999, so AV13CapaCabId
                                       // becomes 0 and is sent back as "0". The text is parsed
                                       // once for each bound and again for the stored value.
                                       if ( ( context.localUtil.CToN( cgiGet( edtavCapacabid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCapacabid_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
                                       {
                                          GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAPACABID");
                                          GX_FocusControl = edtavCapacabid_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          wbErr = true;
                                          AV13CapaCabId = 0;
                                          AssignAttri(sPrefix, false, edtavCapacabid_Internalname, StringUtil.LTrimStr( (decimal)(AV13CapaCabId), 10, 0));
                                       }
                                       else
                                       {
                                          // The check above caps the value at 9999999999, which
                                          // fits in a long, so this cast cannot overflow.
                                          AV13CapaCabId = (long)(context.localUtil.CToN( cgiGet( edtavCapacabid_Internalname), ",", "."));
                                          AssignAttri(sPrefix, false, edtavCapacabid_Internalname, StringUtil.LTrimStr( (decimal)(AV13CapaCabId), 10, 0));
                                       }
                                       // The CapaCabId grid column is read only for an unprefixed
                                       // component. With a prefix, A1512CapaCabId keeps its prior
                                       // value.
                                       if ( StringUtil.Len( sPrefix) == 0 )
                                       {
                                          A1512CapaCabId = (long)(context.localUtil.CToN( cgiGet( edtCapaCabId_Internalname), ",", "."));
                                       }
                                       // Same 0 to 9999999999 bound as vCAPACABID, here for
                                       // vCAPALINID.
                                       if ( ( context.localUtil.CToN( cgiGet( edtavCapalinid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCapalinid_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
                                       {
                                          GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAPALINID");
                                          GX_FocusControl = edtavCapalinid_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          wbErr = true;
                                          AV21CapaLinId = 0;
                                          AssignAttri(sPrefix, false, edtavCapalinid_Internalname, StringUtil.LTrimStr( (decimal)(AV21CapaLinId), 10, 0));
                                       }
                                       else
                                       {
                                          AV21CapaLinId = (long)(context.localUtil.CToN( cgiGet( edtavCapalinid_Internalname), ",", "."));
                                          AssignAttri(sPrefix, false, edtavCapalinid_Internalname, StringUtil.LTrimStr( (decimal)(AV21CapaLinId), 10, 0));
                                       }
                                       // Same 0 to 9999999999 bound, for vCURID.
                                       if ( ( context.localUtil.CToN( cgiGet( edtavCurid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCurid_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
                                       {
                                          GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCURID");
                                          GX_FocusControl = edtavCurid_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          wbErr = true;
                                          AV22CurId = 0;
                                          AssignAttri(sPrefix, false, edtavCurid_Internalname, StringUtil.LTrimStr( (decimal)(AV22CurId), 10, 0));
                                       }
                                       else
                                       {
                                          AV22CurId = (long)(context.localUtil.CToN( cgiGet( edtavCurid_Internalname), ",", "."));
                                          AssignAttri(sPrefix, false, edtavCurid_Internalname, StringUtil.LTrimStr( (decimal)(AV22CurId), 10, 0));
                                       }
                                       // CurNom is plain text, with no range check.
                                       AV24CurNom = cgiGet( edtavCurnom_Internalname);
                                       AssignAttri(sPrefix, false, edtavCurnom_Internalname, AV24CurNom);
                                       // A signed token of the right-trimmed name is written into
                                       // a hidden field keyed by sPrefix plus the row number. With
                                       // an empty prefix and row 3, the field is
                                       // "gxhash_vCURNOM_0003".
                                       GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCURNOM"+"_"+sGXsfl_39_idx, GetSecureSignedToken( sPrefix+sGXsfl_39_idx, StringUtil.RTrim( context.localUtil.Format( AV24CurNom, "")), context));
                                       // Fields stored as short use a 0 to 9999 bound, so the cast
                                       // after a passing check stays within the range of short.
                                       if ( ( context.localUtil.CToN( cgiGet( edtavCapalincarid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCapalincarid_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
                                       {
                                          GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAPALINCARID");
                                          GX_FocusControl = edtavCapalincarid_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          wbErr = true;
                                          AV16CapaLinCarId = 0;
                                          AssignAttri(sPrefix, false, edtavCapalincarid_Internalname, StringUtil.LTrimStr( (decimal)(AV16CapaLinCarId), 4, 0));
                                       }
                                       else
                                       {
                                          AV16CapaLinCarId = (short)(context.localUtil.CToN( cgiGet( edtavCapalincarid_Internalname), ",", "."));
                                          AssignAttri(sPrefix, false, edtavCapalincarid_Internalname, StringUtil.LTrimStr( (decimal)(AV16CapaLinCarId), 4, 0));
                                       }
                                       AV19CapaLinDesCar = cgiGet( edtavCapalindescar_Internalname);
                                       AssignAttri(sPrefix, false, edtavCapalindescar_Internalname, AV19CapaLinDesCar);
                                       // For the dynamic combo, Name and CurrentValue are set from
                                       // the post before the value is parsed. NumberUtil.Val with
                                       // "." reads "12" as 12 and needs no GXM_badnum branch here.
                                       dynavCapalinarid.Name = dynavCapalinarid_Internalname;
                                       dynavCapalinarid.CurrentValue = cgiGet( dynavCapalinarid_Internalname);
                                       AV15CapaLinArId = (short)(NumberUtil.Val( cgiGet( dynavCapalinarid_Internalname), "."));
                                       AssignAttri(sPrefix, false, dynavCapalinarid_Internalname, StringUtil.LTrimStr( (decimal)(AV15CapaLinArId), 4, 0));
                                       AV14CapaLinArDesc = cgiGet( edtavCapalinardesc_Internalname);
                                       AssignAttri(sPrefix, false, edtavCapalinardesc_Internalname, AV14CapaLinArDesc);
                                       // AreaDepto, like the description fields around it, is
                                       // copied as posted text and assigned back unchanged.
                                       AV33AreaDepto = cgiGet( edtavAreadepto_Internalname);
                                       AssignAttri(sPrefix, false, edtavAreadepto_Internalname, AV33AreaDepto);
                                       // Same 0 to 9999 bound, for vCAPALINDEPID.
                                       if ( ( context.localUtil.CToN( cgiGet( edtavCapalindepid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCapalindepid_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
                                       {
                                          GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAPALINDEPID");
                                          GX_FocusControl = edtavCapalindepid_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          wbErr = true;
                                          AV18CapaLinDepId = 0;
                                          AssignAttri(sPrefix, false, edtavCapalindepid_Internalname, StringUtil.LTrimStr( (decimal)(AV18CapaLinDepId), 4, 0));
                                       }
                                       else
                                       {
                                          AV18CapaLinDepId = (short)(context.localUtil.CToN( cgiGet( edtavCapalindepid_Internalname), ",", "."));
                                          AssignAttri(sPrefix, false, edtavCapalindepid_Internalname, StringUtil.LTrimStr( (decimal)(AV18CapaLinDepId), 4, 0));
                                       }
                                       AV17CapaLinDDep = cgiGet( edtavCapalinddep_Internalname);
                                       AssignAttri(sPrefix, false, edtavCapalinddep_Internalname, AV17CapaLinDDep);
                                       // The combo value is kept as text in AV23CurModalidad, with
                                       // no numeric conversion.
                                       cmbavCurmodalidad.Name = cmbavCurmodalidad_Internalname;
                                       cmbavCurmodalidad.CurrentValue = cgiGet( cmbavCurmodalidad_Internalname);
                                       AV23CurModalidad = cgiGet( cmbavCurmodalidad_Internalname);
                                       AssignAttri(sPrefix, false, cmbavCurmodalidad_Internalname, AV23CurModalidad);
                                       // Same 0 to 9999 bound, for vESTADOORDEN.
                                       if ( ( context.localUtil.CToN( cgiGet( edtavEstadoorden_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEstadoorden_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
                                       {
                                          GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vESTADOORDEN");
                                          GX_FocusControl = edtavEstadoorden_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          wbErr = true;
                                          AV26EstadoOrden = 0;
                                          AssignAttri(sPrefix, false, edtavEstadoorden_Internalname, StringUtil.LTrimStr( (decimal)(AV26EstadoOrden), 4, 0));
                                       }
                                       else
                                       {
                                          AV26EstadoOrden = (short)(context.localUtil.CToN( cgiGet( edtavEstadoorden_Internalname), ",", "."));
                                          AssignAttri(sPrefix, false, edtavEstadoorden_Internalname, StringUtil.LTrimStr( (decimal)(AV26EstadoOrden), 4, 0));
                                       }
                                       AV25EstadoDescripcion = cgiGet( edtavEstadodescripcion_Internalname);
                                       AssignAttri(sPrefix, false, edtavEstadodescripcion_Internalname, AV25EstadoDescripcion);
                                       // This count allows 0 to 999999, which fits the int cast
                                       // below, and it is sent back with up to six digits.
                                       if ( ( context.localUtil.CToN( cgiGet( edtavCantidaddestinatarios_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCantidaddestinatarios_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
                                       {
                                          GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCANTIDADDESTINATARIOS");
                                          GX_FocusControl = edtavCantidaddestinatarios_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          wbErr = true;
                                          AV34CantidadDestinatarios = 0;
                                          AssignAttri(sPrefix, false, edtavCantidaddestinatarios_Internalname, StringUtil.LTrimStr( (decimal)(AV34CantidadDestinatarios), 6, 0));
                                       }
                                       else
                                       {
                                          AV34CantidadDestinatarios = (int)(context.localUtil.CToN( cgiGet( edtavCantidaddestinatarios_Internalname), ",", "."));
                                          AssignAttri(sPrefix, false, edtavCantidaddestinatarios_Internalname, StringUtil.LTrimStr( (decimal)(AV34CantidadDestinatarios), 6, 0));
                                       }
                                       AV46CapaLinAlcance = cgiGet( edtavCapalinalcance_Internalname);
                                       AssignAttri(sPrefix, false, edtavCapalinalcance_Internalname, AV46CapaLinAlcance);
                                       AV48CapaLinPresup = cgiGet( edtavCapalinpresup_Internalname);
                                       AssignAttri(sPrefix, false, edtavCapalinpresup_Internalname, AV48CapaLinPresup);
                                       // StrToBool turns the posted checkbox text into the boolean
                                       // AV5CurInterno.
                                       AV5CurInterno = StringUtil.StrToBool( cgiGet( chkavCurinterno_Internalname));
                                       AssignAttri(sPrefix, false, chkavCurinterno_Internalname, AV5CurInterno);
                                       // CurAnotacion allows a single digit, 0 to 9, and is sent
                                       // back with Str(value,1,0). Both branches re-sign it into
                                       // gxhash_vCURANOTACION_ with the "9" format, so an invalid
                                       // entry is signed as 0.
                                       if ( ( context.localUtil.CToN( cgiGet( edtavCuranotacion_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCuranotacion_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
                                       {
                                          GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCURANOTACION");
                                          GX_FocusControl = edtavCuranotacion_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          wbErr = true;
                                          AV35CurAnotacion = 0;
                                          AssignAttri(sPrefix, false, edtavCuranotacion_Internalname, StringUtil.Str( (decimal)(AV35CurAnotacion), 1, 0));
                                          GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCURANOTACION"+"_"+sGXsfl_39_idx, GetSecureSignedToken( sPrefix+sGXsfl_39_idx, context.localUtil.Format( (decimal)(AV35CurAnotacion), "9"), context));
                                       }
                                       else
                                       {
                                          AV35CurAnotacion = (short)(context.localUtil.CToN( cgiGet( edtavCuranotacion_Internalname), ",", "."));
                                          AssignAttri(sPrefix, false, edtavCuranotacion_Internalname, StringUtil.Str( (decimal)(AV35CurAnotacion), 1, 0));
                                          GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCURANOTACION"+"_"+sGXsfl_39_idx, GetSecureSignedToken( sPrefix+sGXsfl_39_idx, context.localUtil.Format( (decimal)(AV35CurAnotacion), "9"), context));
                                       }
                                       // Each image button repeats this pair. Bitmap uses the
                                       // posted path converted to a relative URL, or the matching
                                       // _GXI value when the posted text is empty or only spaces;
                                       // for example, "  " trims to "" and selects
                                       // AV66Btnmodificar_GXI. SrcSet is built from the same
                                       // posted value.
                                       AV12BtnModificar = cgiGet( edtavBtnmodificar_Internalname);
                                       AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV12BtnModificar)) ? AV66Btnmodificar_GXI : context.convertURL( context.PathToRelativeUrl( AV12BtnModificar))), !bGXsfl_39_Refreshing);
                                       AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "SrcSet", context.GetImageSrcSet( AV12BtnModificar), true);
                                       // Same Bitmap and SrcSet pair for the eliminar button, with
                                       // AV65Btneliminar_GXI as the fallback.
                                       AV9BtnEliminar = cgiGet( edtavBtneliminar_Internalname);
                                       AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV9BtnEliminar)) ? AV65Btneliminar_GXI : context.convertURL( context.PathToRelativeUrl( AV9BtnEliminar))), !bGXsfl_39_Refreshing);
                                       AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "SrcSet", context.GetImageSrcSet( AV9BtnEliminar), true);
                                       // Same pair for the acta button, with AV67Btnacta_GXI as
                                       // the fallback.
                                       AV8BtnActa = cgiGet( edtavBtnacta_Internalname);
                                       AssignProp(sPrefix, false, edtavBtnacta_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV8BtnActa)) ? AV67Btnacta_GXI : context.convertURL( context.PathToRelativeUrl( AV8BtnActa))), !bGXsfl_39_Refreshing);
                                       AssignProp(sPrefix, false, edtavBtnacta_Internalname, "SrcSet", context.GetImageSrcSet( AV8BtnActa), true);
                                       // Same pair for the imprimir button, with
                                       // AV68Btnimprimir_GXI as the fallback.
                                       AV10BtnImprimir = cgiGet( edtavBtnimprimir_Internalname);
                                       AssignProp(sPrefix, false, edtavBtnimprimir_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV10BtnImprimir)) ? AV68Btnimprimir_GXI : context.convertURL( context.PathToRelativeUrl( AV10BtnImprimir))), !bGXsfl_39_Refreshing);
                                       AssignProp(sPrefix, false, edtavBtnimprimir_Internalname, "SrcSet", context.GetImageSrcSet( AV10BtnImprimir), true);
                                       // Same pair for the legajo button, with AV69Btnlegajo_GXI
                                       // as the fallback.
                                       AV11BtnLegajo = cgiGet( edtavBtnlegajo_Internalname);
                                       AssignProp(sPrefix, false, edtavBtnlegajo_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV11BtnLegajo)) ? AV69Btnlegajo_GXI : context.convertURL( context.PathToRelativeUrl( AV11BtnLegajo))), !bGXsfl_39_Refreshing);
                                       AssignProp(sPrefix, false, edtavBtnlegajo_Internalname, "SrcSet", context.GetImageSrcSet( AV11BtnLegajo), true);
                                       // The remaining code still carries the "." that stood
                                       // before the row number, as in "LOAD.". Finding it confirms
                                       // the row form, and removing it gives the bare code matched
                                       // below. A code without it leaves the row values read but
                                       // dispatches nothing.
                                       sEvtType = StringUtil.Right( sEvt, 1);
                                       if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                                       {
                                          sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                          if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                          {
                                             if ( ! context.WillRedirect( ) )
                                             {
                                                if ( context.nUserReturn != 1 )
                                                {
                                                   context.wbHandled = 1;
                                                   // A date or range error in the row values has
                                                   // already set wbErr, so START's handler is skipped,
                                                   // yet wbHandled is still 1.
                                                   if ( ! wbErr )
                                                   {
                                                      // Focus is set to vCAPALINFRD before E159C2 runs.
                                                      // LOAD, REFRESH, 'MODIFICAR', 'ELIMINAR', 'ACTA' and
                                                      // 'LEGAJO' follow this same order with their own
                                                      // handlers.
                                                      dynload_actions( ) ;
                                                      GX_FocusControl = edtavCapalinfrd_Internalname;
                                                      AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                                      /* Execute user event: E159C2 */
                                                      E159C2 ();
                                                   }
                                                }
                                             }
                                          }
                                          else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                                          {
                                             if ( ! context.WillRedirect( ) )
                                             {
                                                if ( context.nUserReturn != 1 )
                                                {
                                                   context.wbHandled = 1;
                                                   // LOAD runs E169C2 for the row whose values were
                                                   // just read.
                                                   if ( ! wbErr )
                                                   {
                                                      dynload_actions( ) ;
                                                      GX_FocusControl = edtavCapalinfrd_Internalname;
                                                      AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                                      /* Execute user event: E169C2 */
                                                      E169C2 ();
                                                   }
                                                }
                                             }
                                          }
                                          else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                          {
                                             if ( ! context.WillRedirect( ) )
                                             {
                                                if ( context.nUserReturn != 1 )
                                                {
                                                   context.wbHandled = 1;
                                                   // REFRESH runs E179C2 on the same row values.
                                                   if ( ! wbErr )
                                                   {
                                                      dynload_actions( ) ;
                                                      GX_FocusControl = edtavCapalinfrd_Internalname;
                                                      AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                                      /* Execute user event: E179C2 */
                                                      E179C2 ();
                                                   }
                                                }
                                             }
                                          }
                                          else if ( StringUtil.StrCmp(sEvt, "'MODIFICAR'") == 0 )
                                          {
                                             if ( ! context.WillRedirect( ) )
                                             {
                                                if ( context.nUserReturn != 1 )
                                                {
                                                   context.wbHandled = 1;
                                                   // 'MODIFICAR' runs E189C2 for the row that
                                                   // sGXsfl_39_idx selects.
                                                   if ( ! wbErr )
                                                   {
                                                      dynload_actions( ) ;
                                                      GX_FocusControl = edtavCapalinfrd_Internalname;
                                                      AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                                      /* Execute user event: E189C2 */
                                                      E189C2 ();
                                                   }
                                                }
                                             }
                                          }
                                          else if ( StringUtil.StrCmp(sEvt, "'ELIMINAR'") == 0 )
                                          {
                                             if ( ! context.WillRedirect( ) )
                                             {
                                                if ( context.nUserReturn != 1 )
                                                {
                                                   context.wbHandled = 1;
                                                   // 'ELIMINAR' runs E199C2 for the row that
                                                   // sGXsfl_39_idx selects.
                                                   if ( ! wbErr )
                                                   {
                                                      dynload_actions( ) ;
                                                      GX_FocusControl = edtavCapalinfrd_Internalname;
                                                      AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                                      /* Execute user event: E199C2 */
                                                      E199C2 ();
                                                   }
                                                }
                                             }
                                          }
                                          else if ( StringUtil.StrCmp(sEvt, "'ACTA'") == 0 )
                                          {
                                             if ( ! context.WillRedirect( ) )
                                             {
                                                if ( context.nUserReturn != 1 )
                                                {
                                                   context.wbHandled = 1;
                                                   // 'ACTA' runs E209C2 for the selected row.
                                                   if ( ! wbErr )
                                                   {
                                                      dynload_actions( ) ;
                                                      GX_FocusControl = edtavCapalinfrd_Internalname;
                                                      AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                                      /* Execute user event: E209C2 */
                                                      E209C2 ();
                                                   }
                                                }
                                             }
                                          }
                                          else if ( StringUtil.StrCmp(sEvt, "'LEGAJO'") == 0 )
                                          {
                                             if ( ! context.WillRedirect( ) )
                                             {
                                                if ( context.nUserReturn != 1 )
                                                {
                                                   context.wbHandled = 1;
                                                   // 'LEGAJO' runs E219C2 for the selected row.
                                                   if ( ! wbErr )
                                                   {
                                                      dynload_actions( ) ;
                                                      GX_FocusControl = edtavCapalinfrd_Internalname;
                                                      AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                                      /* Execute user event: E219C2 */
                                                      E219C2 ();
                                                   }
                                                }
                                             }
                                          }
                                          else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                          {
                                             if ( ! context.WillRedirect( ) )
                                             {
                                                if ( context.nUserReturn != 1 )
                                                {
                                                   context.wbHandled = 1;
                                                   if ( ! wbErr )
                                                   {
                                                      if ( ! wbErr )
                                                      {
                                                         // Rfr0gs starts false and becomes true when a posted
                                                         // GXH_ hidden value differs from its current
                                                         // variable. Example: GXH_vAREA posted as "3" while
                                                         // AV44Area is 5 gives true; when both area and
                                                         // department match, it stays false.
                                                         Rfr0gs = false;
                                                         if ( context.localUtil.CToN( cgiGet( sPrefix+"GXH_vAREA"), ",", ".") != Convert.ToDecimal( AV44Area) )
                                                         {
                                                            Rfr0gs = true;
                                                         }
                                                         // The department check can only set the flag to
                                                         // true, never back to false, so either mismatch is
                                                         // enough.
                                                         if ( context.localUtil.CToN( cgiGet( sPrefix+"GXH_vDEPARTAMENTO"), ",", ".") != Convert.ToDecimal( AV49Departamento) )
                                                         {
                                                            Rfr0gs = true;
                                                         }
                                                         // ENTER runs dynload_actions but no E handler, so
                                                         // Rfr0gs is its only other result.
                                                         dynload_actions( ) ;
                                                         /* No code required for Cancel button. It is implemented as the Reset button. */
                                                      }
                                                   }
                                                }
                                             }
                                          }
                                          else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                          {
                                             // This branch makes the nDoneStart check again, then
                                             // only moves focus to vCAPALINFRD.
                                             if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                             {
                                                STRUP9C0( ) ;
                                             }
                                             if ( ! context.WillRedirect( ) )
                                             {
                                                if ( context.nUserReturn != 1 )
                                                {
                                                   context.wbHandled = 1;
                                                   if ( ! wbErr )
                                                   {
                                                      dynload_actions( ) ;
                                                      GX_FocusControl = edtavCapalinfrd_Internalname;
                                                      AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                                   }
                                                }
                                             }
                                          }
                                       }
                                    }
                                 }
                              }
                              // This point is reached whether or not sEvt matched a branch, so the
                              // request is marked handled even for an empty or unknown event code.
                              context.wbHandled = 1;
                           }
                        }
                     }
                  }
               }
            }
         }
      }
   }
}
