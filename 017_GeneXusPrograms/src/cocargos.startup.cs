/*
 * Reads, checks and redraws a grid-based web component: it validates posted numeric and date
 * fields, verifies a signed hash over a protected value, and rebuilds the grid rows from a
 * database cursor. STRUP460 runs first: before_start_formulas disables the display fields and
 * loads a description for A95CarId, then the start event runs, and on a POST the posted values are
 * read back. Refresh writes integrity hashes and then calls RF462, which resets formulas, runs
 * E12462, configures the grid container and calls E13462 once per cursor row before WB460 renders
 * the result. The bGXsfl_12_Refreshing flag, the row index strings and the AV variables are shared
 * state across these methods.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Resources;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Cryptography;
   using GeneXus.Encryption;
   using GeneXus.Web.Security;
   using GeneXus.Http;
   using GeneXus.Services;
   using GeneXus.Search;
   using com.genexus;
   using com.genexus.db;
   using com.genexus.ldap;
   using GeneXus.Http.Server;
   using System.Web.SessionState;

   public partial class cocargos : GXWebComponent, IRequiresSessionState
   {
      /// <summary>
      /// Brings multi-value controls into a consistent state before they are rendered. AV38HayComp
      /// is round-tripped through its string form so it holds a canonical boolean. AV51DCArId is
      /// replaced by whatever value the dynamic combo accepts, but only when the combo has items.
      /// An empty combo leaves the variable as it is.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         AV38HayComp = StringUtil.StrToBool( StringUtil.BoolToStr( AV38HayComp)) ;
         AssignAttri(sPrefix, false, "AV38HayComp", AV38HayComp);
         if ( dynavDcarid.ItemCount > 0 )
         {
            // Example: AV51DCArId = 7 becomes Str(7,4,0) = "   7", trimmed to "7" and passed to
            // getValidValue. The returned string is parsed with "." as the decimal separator and
            // cast back to short.
            AV51DCArId = (short)(NumberUtil.Val( dynavDcarid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV51DCArId), 4, 0))), "."));
            AssignAttri(sPrefix, false, "AV51DCArId", StringUtil.LTrimStr( (decimal)(AV51DCArId), 4, 0));
         }
         // Only Ajax requests push the combo's current value and its full item list to the client,
         // because a full page render draws the control itself.
         if ( context.isAjaxRequest( ) )
         {
            dynavDcarid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV51DCArId), 4, 0));
            AssignProp(sPrefix, false, dynavDcarid_Internalname, "Values", dynavDcarid.ToJavascriptSource(), true);
         }
      }

      /// <summary>
      /// Hashes are sent before RF462 rebuilds the rows. Footer hashes are added only in full Ajax
      /// mode, after the rows exist.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF462( ) ;
         /* End function Refresh */
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Clears the error code and disables the ten column fields and the five total and grade
      /// fields. For the column fields the last AssignProp argument is !bGXsfl_12_Refreshing, so it
      /// depends on whether grid rows are being rebuilt at that moment. The other fields always
      /// pass true.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
         edtavCol1_Enabled = 0;
         AssignProp(sPrefix, false, edtavCol1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCol1_Enabled), 5, 0), !bGXsfl_12_Refreshing);
         edtavCol2_Enabled = 0;
         AssignProp(sPrefix, false, edtavCol2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCol2_Enabled), 5, 0), !bGXsfl_12_Refreshing);
         edtavCol3_Enabled = 0;
         AssignProp(sPrefix, false, edtavCol3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCol3_Enabled), 5, 0), !bGXsfl_12_Refreshing);
         edtavCol4_Enabled = 0;
         AssignProp(sPrefix, false, edtavCol4_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCol4_Enabled), 5, 0), !bGXsfl_12_Refreshing);
         edtavCol5_Enabled = 0;
         AssignProp(sPrefix, false, edtavCol5_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCol5_Enabled), 5, 0), !bGXsfl_12_Refreshing);
         edtavCol6_Enabled = 0;
         AssignProp(sPrefix, false, edtavCol6_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCol6_Enabled), 5, 0), !bGXsfl_12_Refreshing);
         edtavCol7_Enabled = 0;
         AssignProp(sPrefix, false, edtavCol7_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCol7_Enabled), 5, 0), !bGXsfl_12_Refreshing);
         edtavCol8_Enabled = 0;
         AssignProp(sPrefix, false, edtavCol8_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCol8_Enabled), 5, 0), !bGXsfl_12_Refreshing);
         edtavCol9_Enabled = 0;
         AssignProp(sPrefix, false, edtavCol9_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCol9_Enabled), 5, 0), !bGXsfl_12_Refreshing);
         edtavCol10_Enabled = 0;
         AssignProp(sPrefix, false, edtavCol10_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCol10_Enabled), 5, 0), !bGXsfl_12_Refreshing);
         edtavCocaponderat_Enabled = 0;
         AssignProp(sPrefix, false, edtavCocaponderat_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCocaponderat_Enabled), 5, 0), true);
         edtavCalifmax_Enabled = 0;
         AssignProp(sPrefix, false, edtavCalifmax_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCalifmax_Enabled), 5, 0), true);
         edtavCalifmin_Enabled = 0;
         AssignProp(sPrefix, false, edtavCalifmin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCalifmin_Enabled), 5, 0), true);
         edtavCalifreq_Enabled = 0;
         AssignProp(sPrefix, false, edtavCalifreq_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCalifreq_Enabled), 5, 0), true);
         edtavCalifreqreled_Enabled = 0;
         AssignProp(sPrefix, false, edtavCalifreqreled_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCalifreqreled_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Rebuilds the grid. It resets the formulas and multi-value controls, runs E12462, sets up
      /// the grid container properties, and then reads cursor 3. Each fetched row is copied into
      /// the A fields and handed to E13462 before WB460 renders.
      /// </summary>
      protected void RF462( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         if ( isAjaxCallMode( ) )
         {
            // In Ajax call mode the existing rows are cleared, so the cursor loop below fills an
            // empty grid.
            GridcompContainer.ClearRows();
         }
         // Marks grid 12 as started; wbEnd is set to the same number once the rows are loaded.
         wbStart = 12;
         /* Execute user event: E12462 */
         E12462 ();
         nGXsfl_12_idx = 1;
         // The row index becomes a four-character, zero-padded suffix: 1 gives LTrimStr "1", and
         // PadL with "0" gives "0001". SubsflControlProps_122 uses this suffix for the row control
         // names.
         sGXsfl_12_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_12_idx), 4, 0), 4, "0");
         SubsflControlProps_122( ) ;
         // The flag is set before the container properties and the control fix-up, so AssignProp
         // calls made in between see a grid that is refreshing.
         bGXsfl_12_Refreshing = true;
         GridcompContainer.AddObjectProperty("GridName", "Gridcomp");
         GridcompContainer.AddObjectProperty("CmpContext", sPrefix);
         GridcompContainer.AddObjectProperty("InMasterPage", "false");
         GridcompContainer.AddObjectProperty("Class", "Grid");
         GridcompContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridcompContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridcompContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcomp_Backcolorstyle), 1, 0, ".", "")));
         GridcompContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcomp_Sortable), 1, 0, ".", "")));
         // The page size comes from subGridcomp_fnc_Recordsperpage, which returns -1 in this code.
         GridcompContainer.PageSize = subGridcomp_fnc_Recordsperpage( );
         // gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs during the
         // grid refresh, and is reset right after.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         // Rows are neither loaded nor rendered when the request will redirect or nUserReturn is
         // 1.
         if ( ! ( ( context.WillRedirect( ) ) || ( context.nUserReturn == 1 ) ) )
         {
            SubsflControlProps_122( ) ;
            /* Load data into grid. */
            /* Using cursor H00465 */
            pr_default.execute(3, new Object[] {A95CarId, AV11CoCaFecVig, AV51DCArId, AV52DCDepId});
            // Cursor 3 is filtered by A95CarId, AV11CoCaFecVig, AV51DCArId and AV52DCDepId. The
            // loop runs until the status is 101, and each pass copies element 0 of every result
            // buffer into the A fields. n1407CoEId carries the null indicator for A1407CoEId.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A1261CoCaFecVig = H00465_A1261CoCaFecVig[0];
               A1315DCArId = H00465_A1315DCArId[0];
               A1317DCDepId = H00465_A1317DCDepId[0];
               A1407CoEId = H00465_A1407CoEId[0];
               n1407CoEId = H00465_n1407CoEId[0];
               A1416CoCCompTip = H00465_A1416CoCCompTip[0];
               A1263CoCaEId1 = H00465_A1263CoCaEId1[0];
               A1264CoCaOrden = H00465_A1264CoCaOrden[0];
               A1253CoCId = H00465_A1253CoCId[0];
               A1262CoCaPonder = H00465_A1262CoCaPonder[0];
               A1254CoCNom = H00465_A1254CoCNom[0];
               A1407CoEId = H00465_A1407CoEId[0];
               n1407CoEId = H00465_n1407CoEId[0];
               A1416CoCCompTip = H00465_A1416CoCCompTip[0];
               A1254CoCNom = H00465_A1254CoCNom[0];
               /* Execute user event: E13462 */
               E13462 ();
               // Advances the cursor. Without this call the status never reaches 101 and the loop
               // repeats the same row.
               pr_default.readNext(3);
            }
            // The cursor is closed only after the last row has been read, so E13462 can still rely
            // on the current row values during the loop.
            pr_default.close(3);
            wbEnd = 12;
            // Rendering happens only inside the load branch, after wbEnd is set.
            WB460( ) ;
         }
         // The refreshing flag is left true after the rebuild, so later AssignProp calls on the
         // column fields pass false as their last argument.
         bGXsfl_12_Refreshing = true;
      }

      /// <summary>
      /// Writes hidden values together with signed tokens so that posted values can be checked
      /// against what the server sent. Page-level tokens use sPrefix as their key. Row-level tokens
      /// use sPrefix plus the current row suffix, for example "0001", so a token belongs to one
      /// row. Numbers are formatted with the same pictures ("9", "ZZZ9", "ZZ9", "ZZZZZZZ9") on both
      /// sides of the check.
      /// </summary>
      protected void send_integrity_lvl_hashes462( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"vFLAGGRADOREQUERIDO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV42flagGradoRequerido), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFLAGGRADOREQUERIDO", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV42flagGradoRequerido), "9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_COCAFECVIG_" + sGXsfl_12_idx, GetSecureSignedToken( sPrefix+sGXsfl_12_idx, A1261CoCaFecVig, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"DCARID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1315DCArId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_DCARID", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(A1315DCArId), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"DCDEPID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1317DCDepId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_DCDEPID", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(A1317DCDepId), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_COCID_" + sGXsfl_12_idx, GetSecureSignedToken( sPrefix+sGXsfl_12_idx, context.localUtil.Format( (decimal)(A1253CoCId), "ZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_COCAORDEN_" + sGXsfl_12_idx, GetSecureSignedToken( sPrefix+sGXsfl_12_idx, context.localUtil.Format( (decimal)(A1264CoCaOrden), "ZZ9"), context));
      }

      /// <summary>
      /// Page count, record count, records per page and current page each return the constant -1.
      /// </summary>
      protected int subGridcomp_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGridcomp_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGridcomp_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGridcomp_fnc_Currentpage( )
      {
         return (int)(-1) ;
      }

      /// <summary>
      /// Runs before the start event. It applies the same field disabling as initialize_formulas,
      /// then reads one row from cursor 4 by A95CarId into A116CarDesc1 and its null flag
      /// n116CarDesc1. Finally it normalizes the multi-value controls.
      /// </summary>
      protected void before_start_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
         edtavCol1_Enabled = 0;
         AssignProp(sPrefix, false, edtavCol1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCol1_Enabled), 5, 0), !bGXsfl_12_Refreshing);
         edtavCol2_Enabled = 0;
         AssignProp(sPrefix, false, edtavCol2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCol2_Enabled), 5, 0), !bGXsfl_12_Refreshing);
         edtavCol3_Enabled = 0;
         AssignProp(sPrefix, false, edtavCol3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCol3_Enabled), 5, 0), !bGXsfl_12_Refreshing);
         edtavCol4_Enabled = 0;
         AssignProp(sPrefix, false, edtavCol4_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCol4_Enabled), 5, 0), !bGXsfl_12_Refreshing);
         edtavCol5_Enabled = 0;
         AssignProp(sPrefix, false, edtavCol5_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCol5_Enabled), 5, 0), !bGXsfl_12_Refreshing);
         edtavCol6_Enabled = 0;
         AssignProp(sPrefix, false, edtavCol6_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCol6_Enabled), 5, 0), !bGXsfl_12_Refreshing);
         edtavCol7_Enabled = 0;
         AssignProp(sPrefix, false, edtavCol7_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCol7_Enabled), 5, 0), !bGXsfl_12_Refreshing);
         edtavCol8_Enabled = 0;
         AssignProp(sPrefix, false, edtavCol8_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCol8_Enabled), 5, 0), !bGXsfl_12_Refreshing);
         edtavCol9_Enabled = 0;
         AssignProp(sPrefix, false, edtavCol9_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCol9_Enabled), 5, 0), !bGXsfl_12_Refreshing);
         edtavCol10_Enabled = 0;
         AssignProp(sPrefix, false, edtavCol10_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCol10_Enabled), 5, 0), !bGXsfl_12_Refreshing);
         edtavCocaponderat_Enabled = 0;
         AssignProp(sPrefix, false, edtavCocaponderat_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCocaponderat_Enabled), 5, 0), true);
         edtavCalifmax_Enabled = 0;
         AssignProp(sPrefix, false, edtavCalifmax_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCalifmax_Enabled), 5, 0), true);
         edtavCalifmin_Enabled = 0;
         AssignProp(sPrefix, false, edtavCalifmin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCalifmin_Enabled), 5, 0), true);
         edtavCalifreq_Enabled = 0;
         AssignProp(sPrefix, false, edtavCalifreq_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCalifreq_Enabled), 5, 0), true);
         edtavCalifreqreled_Enabled = 0;
         AssignProp(sPrefix, false, edtavCalifreqreled_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCalifreqreled_Enabled), 5, 0), true);
         /* Using cursor H00466 */
         pr_default.execute(4, new Object[] {A95CarId});
         A116CarDesc1 = H00466_A116CarDesc1[0];
         n116CarDesc1 = H00466_n116CarDesc1[0];
         // Cursor 4 is read once and closed at once, and only element 0 of its buffers is used.
         pr_default.close(4);
         fix_multi_value_controls();
      }

      /// <summary>
      /// Startup sequence: formulas, then the start event E11462, then reading posted values. For a
      /// POST that is not a freshly created component, each field is parsed and range-checked, and
      /// the protected hash is verified. Any other request goes to dynload_actions.
      /// </summary>
      protected void STRUP460( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: E11462 */
         E11462 ();
         // wbGlbDoneStart stays 0 while E11462 runs and becomes 1 afterwards; nDoneStart records
         // the same thing for this component.
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         sXEvt = cgiGet( "_EventName");
         // The condition is true only when the component was not just created and the request
         // method is exactly "POST".
         if ( ! ( GetJustCreated( ) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) )
         {
            /* Read saved values. */
            nRC_GXsfl_12 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_12"), ",", "."));
            // The wcpO values are read back from hidden fields under the component prefix, with
            // the same numeric and date parsing that is used for the visible fields.
            wcpOA95CarId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA95CarId"), ",", "."));
            wcpOAV11CoCaFecVig = context.localUtil.CToD( cgiGet( sPrefix+"wcpOAV11CoCaFecVig"), 0);
            wcpOAV51DCArId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV51DCArId"), ",", "."));
            wcpOAV52DCDepId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV52DCDepId"), ",", "."));
            // Each numeric field follows the same pattern. A value outside its range adds a
            // GXM_badnum message tied to the variable, moves focus to the control, sets wbErr, and
            // stores 0. Otherwise the parsed value is stored. Example: 1000000 exceeds 999999, so
            // AV15CoCaPonderaT becomes 0 and an error is shown.
            if ( ( context.localUtil.CToN( cgiGet( edtavCocaponderat_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCocaponderat_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCOCAPONDERAT");
               GX_FocusControl = edtavCocaponderat_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV15CoCaPonderaT = 0;
               AssignAttri(sPrefix, false, "AV15CoCaPonderaT", StringUtil.LTrimStr( (decimal)(AV15CoCaPonderaT), 6, 0));
            }
            else
            {
               AV15CoCaPonderaT = (int)(context.localUtil.CToN( cgiGet( edtavCocaponderat_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV15CoCaPonderaT", StringUtil.LTrimStr( (decimal)(AV15CoCaPonderaT), 6, 0));
            }
            // The decimal fields accept -999.99 to 9999.99. Example: 12.5 passes and is echoed by
            // LTrimStr(…,7,2) as "12.50", while 10000 fails and becomes 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavCalifmax_Internalname), ",", ".") < -999.99m ) || ( context.localUtil.CToN( cgiGet( edtavCalifmax_Internalname), ",", ".") > 9999.99m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCALIFMAX");
               GX_FocusControl = edtavCalifmax_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV39califMax = 0;
               AssignAttri(sPrefix, false, "AV39califMax", StringUtil.LTrimStr( AV39califMax, 7, 2));
            }
            else
            {
               AV39califMax = context.localUtil.CToN( cgiGet( edtavCalifmax_Internalname), ",", ".");
               AssignAttri(sPrefix, false, "AV39califMax", StringUtil.LTrimStr( AV39califMax, 7, 2));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavCalifmin_Internalname), ",", ".") < -999.99m ) || ( context.localUtil.CToN( cgiGet( edtavCalifmin_Internalname), ",", ".") > 9999.99m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCALIFMIN");
               GX_FocusControl = edtavCalifmin_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV40califMin = 0;
               AssignAttri(sPrefix, false, "AV40califMin", StringUtil.LTrimStr( AV40califMin, 7, 2));
            }
            else
            {
               AV40califMin = context.localUtil.CToN( cgiGet( edtavCalifmin_Internalname), ",", ".");
               AssignAttri(sPrefix, false, "AV40califMin", StringUtil.LTrimStr( AV40califMin, 7, 2));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavCalifreq_Internalname), ",", ".") < -999.99m ) || ( context.localUtil.CToN( cgiGet( edtavCalifreq_Internalname), ",", ".") > 9999.99m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCALIFREQ");
               GX_FocusControl = edtavCalifreq_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV41califReq = 0;
               AssignAttri(sPrefix, false, "AV41califReq", StringUtil.LTrimStr( AV41califReq, 7, 2));
            }
            else
            {
               AV41califReq = context.localUtil.CToN( cgiGet( edtavCalifreq_Internalname), ",", ".");
               AssignAttri(sPrefix, false, "AV41califReq", StringUtil.LTrimStr( AV41califReq, 7, 2));
            }
            // The two text fields are taken as posted, with no range or format check.
            AV44califReqRelEd = cgiGet( edtavCalifreqreled_Internalname);
            AssignAttri(sPrefix, false, "AV44califReqRelEd", AV44califReqRelEd);
            AV37respuesta = cgiGet( edtavRespuesta_Internalname);
            AssignAttri(sPrefix, false, "AV37respuesta", AV37respuesta);
            // The two ids accept 0 to 99999999 and are cast to int after the check.
            if ( ( context.localUtil.CToN( cgiGet( edtavCocidp_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCocidp_Internalname), ",", ".") > Convert.ToDecimal( 99999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCOCIDP");
               GX_FocusControl = edtavCocidp_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV17CoCIdP = 0;
               AssignAttri(sPrefix, false, "AV17CoCIdP", StringUtil.LTrimStr( (decimal)(AV17CoCIdP), 8, 0));
            }
            else
            {
               AV17CoCIdP = (int)(context.localUtil.CToN( cgiGet( edtavCocidp_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV17CoCIdP", StringUtil.LTrimStr( (decimal)(AV17CoCIdP), 8, 0));
            }
            // VCDate returns 0 for a date it cannot read in format 2. The variable is then set to
            // DateTime.MinValue and the error is tied to vCOCAFECVIGP. The echoed value uses the
            // "99/99/99" picture.
            if ( context.localUtil.VCDate( cgiGet( edtavCocafecvigp_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Co Ca Fec Vig P"}), 1, "vCOCAFECVIGP");
               GX_FocusControl = edtavCocafecvigp_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV14CoCaFecVigP = DateTime.MinValue;
               AssignAttri(sPrefix, false, "AV14CoCaFecVigP", context.localUtil.Format(AV14CoCaFecVigP, "99/99/99"));
            }
            else
            {
               AV14CoCaFecVigP = context.localUtil.CToD( cgiGet( edtavCocafecvigp_Internalname), 2);
               AssignAttri(sPrefix, false, "AV14CoCaFecVigP", context.localUtil.Format(AV14CoCaFecVigP, "99/99/99"));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavCocid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCocid_Internalname), ",", ".") > Convert.ToDecimal( 99999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCOCID");
               GX_FocusControl = edtavCocid_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV16CoCId = 0;
               AssignAttri(sPrefix, false, "AV16CoCId", StringUtil.LTrimStr( (decimal)(AV16CoCId), 8, 0));
            }
            else
            {
               AV16CoCId = (int)(context.localUtil.CToN( cgiGet( edtavCocid_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV16CoCId", StringUtil.LTrimStr( (decimal)(AV16CoCId), 8, 0));
            }
            // The upper limit here is 9999, which matches a four-digit short.
            if ( ( context.localUtil.CToN( cgiGet( edtavMaxescala_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMaxescala_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMAXESCALA");
               GX_FocusControl = edtavMaxescala_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV36MaxEscala = 0;
               AssignAttri(sPrefix, false, "AV36MaxEscala", StringUtil.LTrimStr( (decimal)(AV36MaxEscala), 4, 0));
            }
            else
            {
               AV36MaxEscala = (short)(context.localUtil.CToN( cgiGet( edtavMaxescala_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV36MaxEscala", StringUtil.LTrimStr( (decimal)(AV36MaxEscala), 4, 0));
            }
            // Same date check as above, tied to vCOCAFECVIGN.
            if ( context.localUtil.VCDate( cgiGet( edtavCocafecvign_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Co Ca Fec Vig N"}), 1, "vCOCAFECVIGN");
               GX_FocusControl = edtavCocafecvign_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV13CoCaFecVigN = DateTime.MinValue;
               AssignAttri(sPrefix, false, "AV13CoCaFecVigN", context.localUtil.Format(AV13CoCaFecVigN, "99/99/99"));
            }
            else
            {
               AV13CoCaFecVigN = context.localUtil.CToD( cgiGet( edtavCocafecvign_Internalname), 2);
               AssignAttri(sPrefix, false, "AV13CoCaFecVigN", context.localUtil.Format(AV13CoCaFecVigN, "99/99/99"));
            }
            // The checkbox's posted string is converted with StrToBool. fix_multi_value_controls
            // later normalizes it again.
            AV38HayComp = StringUtil.StrToBool( cgiGet( chkavHaycomp_Internalname));
            AssignAttri(sPrefix, false, "AV38HayComp", AV38HayComp);
            AV18CoCNom = cgiGet( edtavCocnom_Internalname);
            AssignAttri(sPrefix, false, "AV18CoCNom", AV18CoCNom);
            /* Read variables values. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The expected hash covers a salt built from the component prefix plus "hsh" plus
            // "CoCargos", and AV15CoCaPonderaT formatted with "ZZZZZ9". Because the prefix is part
            // of the salt, a hash made for one component instance does not match another. GXKey
            // comes from the session cookie, decrypted with the server key.
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", sPrefix+"hsh"+"CoCargos");
            // The value entered into the hash is re-read straight from the posted field, so it
            // must format exactly as it did when the hash was produced.
            AV15CoCaPonderaT = (int)(context.localUtil.CToN( cgiGet( edtavCocaponderat_Internalname), ",", "."));
            AssignAttri(sPrefix, false, "AV15CoCaPonderaT", StringUtil.LTrimStr( (decimal)(AV15CoCaPonderaT), 6, 0));
            forbiddenHiddens.Add("CoCaPonderaT", context.localUtil.Format( (decimal)(AV15CoCaPonderaT), "ZZZZZ9"));
            hsh = cgiGet( sPrefix+"hsh");
            // On a mismatch the failing values are logged, GxWebError is set, and a 403 status
            // with a short HTML body is written.
            if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
            {
               GXUtil.WriteLogError("cocargos:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1 ;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               // Returning here skips all further startup processing for the request.
               return  ;
            }
         }
         else
         {
            // Requests that are not POSTs, and freshly created components, do not read posted
            // values; only dynamic loads run.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the start event on its own, without the formula and posted-value steps of STRUP460.
      /// It stops early when returnInSub is set.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E11462 */
         E11462 ();
         if (returnInSub) return;
      }

   }

}
