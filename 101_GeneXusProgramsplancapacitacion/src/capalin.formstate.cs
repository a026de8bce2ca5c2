/*
 * Renders the closing part of the capalin web component's form and resets or seeds the fields
 * behind it. RenderHtmlCloseForm4U177 first calls SendCloseFormHiddens to write the Z-, O-, wcpO-,
 * A- and AV-prefixed values as prefixed hidden fields. It then either closes the whole page or,
 * when sPrefix is set, closes only the component's own div. InitAll4U177 clears the key and then
 * calls InitializeNonKey4U177, which sets defaults, pushes each one to the client through
 * AssignAttri and copies several of them into the O fields. StandaloneModalInsert copies the
 * i-prefixed values into their attributes, and componentbind records the control names of the four
 * positional parameters.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;

namespace GeneXus.Programs.plancapacitacion
{
	public partial class capalin : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
     /// <summary>
     /// Every name gets sPrefix in front, so each value is keyed to this component's prefix.
     /// Integers and decimals go through NToC with a fixed width and decimal count and are then
     /// left-trimmed, so a Z1517CapaLinId of 42 is sent as 42 rather than a space-padded
     /// ten-character field. Dates use DToC with a slash separator. Character values are
     /// right-trimmed, except the observation fields, which are sent as they are.
     /// </summary>
     protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         // The Z-prefixed group is written before the wcpO and O groups. InitializeNonKey4U177
         // resets it to zero, false, empty or MinValue, independent of the A defaults.
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1512CapaCabId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1512CapaCabId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1517CapaLinId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1517CapaLinId), 10, 0, ",", "")));
         // Date-times here use TToC with lengths 10 and 8. AssignAttri in InitializeNonKey4U177
         // formats the same attributes with 8 and 5, so the hidden text and the on-screen text
         // differ in shape.
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1551LinFecCrea", context.localUtil.TToC( Z1551LinFecCrea, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1552LinFecUltM", context.localUtil.TToC( Z1552LinFecUltM, 10, 8, 0, 0, "/", ":", " "));
         // The boolean goes through gx_boolean_hidden_field and not through numeric or string
         // formatting.
         GxWebStd.gx_boolean_hidden_field( context, sPrefix+"Z1518CapaLinPla", Z1518CapaLinPla);
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1525CapaLinPE", StringUtil.LTrim( StringUtil.NToC( Z1525CapaLinPE, 15, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1526CapaLinPR", StringUtil.LTrim( StringUtil.NToC( Z1526CapaLinPR, 15, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1572CapaLinFPD", context.localUtil.DToC( Z1572CapaLinFPD, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1573CapaLinFPH", context.localUtil.DToC( Z1573CapaLinFPH, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1574CapaLinFRD", context.localUtil.DToC( Z1574CapaLinFRD, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1575CapaLinFRH", context.localUtil.DToC( Z1575CapaLinFRH, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1530CapaLinFF", context.localUtil.DToC( Z1530CapaLinFF, 0, "/"));
         // The two 6,2 decimals are narrower than the 15,2 amounts above, and their widths match
         // the LTrimStr calls that reset them.
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1535CapaLinAlc", StringUtil.LTrim( StringUtil.NToC( Z1535CapaLinAlc, 6, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1536CapaLinPre", StringUtil.LTrim( StringUtil.NToC( Z1536CapaLinPre, 6, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1550LinOrigen", StringUtil.RTrim( Z1550LinOrigen));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1502CurId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1502CurId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1500EstadoOrde", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1500EstadoOrde), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1519CapaLinCar", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1519CapaLinCar), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1521CapaLinArI", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1521CapaLinArI), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1523CapaLinDep", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1523CapaLinDep), 4, 0, ",", "")));
         // These wcpO values travel as hidden fields alongside the current AV19CapaLinId,
         // AV23Llamador and Gx_mode, which are written further down.
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOA1512CapaCabId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOA1512CapaCabId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV19CapaLinId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV19CapaLinId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV23Llamador", StringUtil.RTrim( wcpOAV23Llamador));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOGx_mode", StringUtil.RTrim( wcpOGx_mode));
         // The O-prefixed copies are set in InitializeNonKey4U177 from the A values right after
         // those get their defaults, so on a fresh record they equal those defaults.
         GxWebStd.gx_hidden_field( context, sPrefix+"O1530CapaLinFF", context.localUtil.DToC( O1530CapaLinFF, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"O1500EstadoOrde", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1500EstadoOrde), 4, 0, ",", "")));
         // Unlike most string fields here, O1529CapaLinObs is written without RTrim, so any
         // trailing spaces are kept.
         GxWebStd.gx_hidden_field( context, sPrefix+"O1529CapaLinObs", O1529CapaLinObs);
         GxWebStd.gx_hidden_field( context, sPrefix+"O1575CapaLinFRH", context.localUtil.DToC( O1575CapaLinFRH, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"O1574CapaLinFRD", context.localUtil.DToC( O1574CapaLinFRD, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"O1573CapaLinFPH", context.localUtil.DToC( O1573CapaLinFPH, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"O1572CapaLinFPD", context.localUtil.DToC( O1572CapaLinFPD, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"O1526CapaLinPR", StringUtil.LTrim( StringUtil.NToC( O1526CapaLinPR, 15, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"O1525CapaLinPE", StringUtil.LTrim( StringUtil.NToC( O1525CapaLinPE, 15, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"O1523CapaLinDep", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1523CapaLinDep), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"O1521CapaLinArI", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1521CapaLinArI), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"O1519CapaLinCar", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1519CapaLinCar), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"O1502CurId", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1502CurId), 10, 0, ",", "")));
         // IsConfirmed and IsModified are sent as integers formatted to four digits.
         GxWebStd.gx_hidden_field( context, sPrefix+"IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         // Gx_mode is written twice, under Mode and under vMODE, and anything that reads either
         // name sees the same text.
         GxWebStd.gx_hidden_field( context, sPrefix+"Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, sPrefix+"vLLAMADOR", StringUtil.RTrim( AV23Llamador));
         GxWebStd.gx_hidden_field( context, sPrefix+"vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, sPrefix+"vAUDDESCRIPCION", StringUtil.RTrim( AV18AudDescripcion));
         // The token is built from the right-trimmed, formatted text of AV18AudDescripcion
         // together with sPrefix. The value line above and this one must format the variable the
         // same way, or the token will not match the text that was sent.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18AudDescripcion, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCAPALINID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV19CapaLinId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"CAPALINID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1517CapaLinId), 10, 0, ",", "")));
         // Gx_BScreen is formatted with width 1 and no decimals, so only a single-digit value
         // fits.
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"LINFECCREA", context.localUtil.TToC( A1551LinFecCrea, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, sPrefix+"LINFECULTM", context.localUtil.TToC( A1552LinFecUltM, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, sPrefix+"vACURID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16ACurId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vACAPALINCARID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8ACapaLinCarId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vACAPALINARID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7ACapaLinArId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vACAPALINDEPID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9ACapaLinDepId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vACAPALINPE", StringUtil.LTrim( StringUtil.NToC( AV14ACapaLinPE, 15, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vACAPALINPR", StringUtil.LTrim( StringUtil.NToC( AV15ACapaLinPR, 15, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vACAPALINFPD", context.localUtil.DToC( AV26ACapaLinFPD, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"vACAPALINFPH", context.localUtil.DToC( AV27ACapaLinFPH, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"vACAPALINFRD", context.localUtil.DToC( AV28ACapaLinFRD, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"vACAPALINFRH", context.localUtil.DToC( AV29ACapaLinFRH, 0, "/"));
         // The observation variable goes out untrimmed, like O1529CapaLinObs above.
         GxWebStd.gx_hidden_field( context, sPrefix+"vACAPALINOBS", AV13ACapaLinObs);
         GxWebStd.gx_hidden_field( context, sPrefix+"vAESTADOORDEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17AEstadoOrden), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vACAPALINFF", context.localUtil.DToC( AV10ACapaLinFF, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"LINORIGEN", StringUtil.RTrim( A1550LinOrigen));
         GxWebStd.gx_hidden_field( context, sPrefix+"ESTADODESC", StringUtil.RTrim( A1501EstadoDesc));
         GxWebStd.gx_hidden_field( context, sPrefix+"CAPALINARD", StringUtil.RTrim( A1522CapaLinArD));
         GxWebStd.gx_hidden_field( context, sPrefix+"CAPALINDDE", StringUtil.RTrim( A1524CapaLinDDe));
      }

      /// <summary>
      /// The hidden fields are written first so they fall inside the form before any closing tag.
      /// Whether sPrefix is empty decides between closing the full page and closing only the
      /// component's div.
      /// </summary>
      protected void RenderHtmlCloseForm4U177( )
      {
         SendCloseFormHiddens( ) ;
         // Component scripts are sent only for an embedded instance, meaning one with a non-empty
         // prefix, and only on AJAX or SPA requests.
         if ( ( StringUtil.Len( sPrefix) != 0 ) && ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
         {
            componentjscripts();
         }
         // The focus control is reset to the literal notset on each render.
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", "notset");
         define_styles( ) ;
         SendSecurityToken(sPrefix);
         // An empty prefix means this instance owns the page, so it also sends the encryption key,
         // component objects, server commands and state before writing the closing form, body and
         // html tags.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            SendAjaxEncryptionKey();
            SendComponentObjects();
            SendServerCommands();
            SendState();
            // On SPA requests, output is switched off just around the closing form tag and
            // switched back on after it.
            if (context.isSpaRequest( )) disableOutput();
            context.WriteHtmlTextNl( "</form>") ;
            if (context.isSpaRequest( )) enableOutput();
            include_jscripts( ) ;
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
            if (context.isSpaRequest( )) enableOutput();
         }
         else
         {
            // An embedded instance sends its component state and closes its div instead of the
            // page-level tags.
            SendWebComponentState();
            context.WriteHtmlText( "</div>") ;
            // JS output is turned back on only when toggleJsOutput is set and the request is an
            // SPA request.
            if ( toggleJsOutput )
            {
               if (context.isSpaRequest( )) enableJsOutput();
            }
         }
      }

		public override string GetPgmname( )
		{
			return "PlanCapacitacion.CapaLin";
		}

		public override string GetPgmdesc( )
		{
			return "Lineas de capacitacion";
		}

		/// <summary>
		/// Each attribute or variable is set to its default and, where shown, its n flag is set to
		/// false. Each value is then passed to AssignAttri under sPrefix in the display format used
		/// for that type: LTrimStr for numbers, TToC for date-times and the 99/99/99 picture for
		/// dates. The O copies are taken after the defaults, and the Z fields are reset last.
		/// </summary>
		protected void InitializeNonKey4U177( )
		{
			// The date-time attributes start at DateTime.MinValue and are formatted with TToC
			// using lengths 8 and 5, which is shorter than the 10 and 8 used for the hidden
			// fields.
			A1551LinFecCrea = DateTime.MinValue;
			n1551LinFecCrea = false;
			AssignAttri(sPrefix, false, "A1551LinFecCrea", context.localUtil.TToC( A1551LinFecCrea, 8, 5, 0, 3, "/", ":", " "));
			A1552LinFecUltM = DateTime.MinValue;
			n1552LinFecUltM = false;
			AssignAttri(sPrefix, false, "A1552LinFecUltM", context.localUtil.TToC( A1552LinFecUltM, 8, 5, 0, 3, "/", ":", " "));
			// The AV-prefixed variables reset here match most of the vA hidden fields that
			// SendCloseFormHiddens writes.
			AV24CargaMasiva = 0;
			AssignAttri(sPrefix, false, "AV24CargaMasiva", StringUtil.Str( (decimal)(AV24CargaMasiva), 1, 0));
			AV16ACurId = 0;
			AssignAttri(sPrefix, false, "AV16ACurId", StringUtil.LTrimStr( (decimal)(AV16ACurId), 10, 0));
			AV8ACapaLinCarId = 0;
			AssignAttri(sPrefix, false, "AV8ACapaLinCarId", StringUtil.LTrimStr( (decimal)(AV8ACapaLinCarId), 4, 0));
			AV7ACapaLinArId = 0;
			AssignAttri(sPrefix, false, "AV7ACapaLinArId", StringUtil.LTrimStr( (decimal)(AV7ACapaLinArId), 4, 0));
			AV9ACapaLinDepId = 0;
			AssignAttri(sPrefix, false, "AV9ACapaLinDepId", StringUtil.LTrimStr( (decimal)(AV9ACapaLinDepId), 4, 0));
			AV14ACapaLinPE = 0;
			AssignAttri(sPrefix, false, "AV14ACapaLinPE", StringUtil.LTrimStr( AV14ACapaLinPE, 15, 2));
			AV15ACapaLinPR = 0;
			AssignAttri(sPrefix, false, "AV15ACapaLinPR", StringUtil.LTrimStr( AV15ACapaLinPR, 15, 2));
			AV26ACapaLinFPD = DateTime.MinValue;
			AssignAttri(sPrefix, false, "AV26ACapaLinFPD", context.localUtil.Format(AV26ACapaLinFPD, "99/99/99"));
			AV27ACapaLinFPH = DateTime.MinValue;
			AssignAttri(sPrefix, false, "AV27ACapaLinFPH", context.localUtil.Format(AV27ACapaLinFPH, "99/99/99"));
			AV28ACapaLinFRD = DateTime.MinValue;
			AssignAttri(sPrefix, false, "AV28ACapaLinFRD", context.localUtil.Format(AV28ACapaLinFRD, "99/99/99"));
			AV29ACapaLinFRH = DateTime.MinValue;
			AssignAttri(sPrefix, false, "AV29ACapaLinFRH", context.localUtil.Format(AV29ACapaLinFRH, "99/99/99"));
			AV13ACapaLinObs = "";
			AssignAttri(sPrefix, false, "AV13ACapaLinObs", AV13ACapaLinObs);
			AV17AEstadoOrden = 0;
			AssignAttri(sPrefix, false, "AV17AEstadoOrden", StringUtil.LTrimStr( (decimal)(AV17AEstadoOrden), 4, 0));
			AV10ACapaLinFF = DateTime.MinValue;
			AssignAttri(sPrefix, false, "AV10ACapaLinFF", context.localUtil.Format(AV10ACapaLinFF, "99/99/99"));
			A1502CurId = 0;
			AssignAttri(sPrefix, false, "A1502CurId", StringUtil.LTrimStr( (decimal)(A1502CurId), 10, 0));
			A1503CurNom = "";
			AssignAttri(sPrefix, false, "A1503CurNom", A1503CurNom);
			A1518CapaLinPla = false;
			AssignAttri(sPrefix, false, "A1518CapaLinPla", A1518CapaLinPla);
			A1519CapaLinCar = 0;
			n1519CapaLinCar = false;
			AssignAttri(sPrefix, false, "A1519CapaLinCar", StringUtil.LTrimStr( (decimal)(A1519CapaLinCar), 4, 0));
			A1520CapaLinDes = "";
			n1520CapaLinDes = false;
			AssignAttri(sPrefix, false, "A1520CapaLinDes", A1520CapaLinDes);
			A1522CapaLinArD = "";
			AssignAttri(sPrefix, false, "A1522CapaLinArD", A1522CapaLinArD);
			A1524CapaLinDDe = "";
			AssignAttri(sPrefix, false, "A1524CapaLinDDe", A1524CapaLinDDe);
			A1506CurInterno = false;
			AssignAttri(sPrefix, false, "A1506CurInterno", A1506CurInterno);
			A1507CurModalid = "";
			AssignAttri(sPrefix, false, "A1507CurModalid", A1507CurModalid);
			A1525CapaLinPE = 0;
			n1525CapaLinPE = false;
			AssignAttri(sPrefix, false, "A1525CapaLinPE", StringUtil.LTrimStr( A1525CapaLinPE, 15, 2));
			A1526CapaLinPR = 0;
			n1526CapaLinPR = false;
			AssignAttri(sPrefix, false, "A1526CapaLinPR", StringUtil.LTrimStr( A1526CapaLinPR, 15, 2));
			A1572CapaLinFPD = DateTime.MinValue;
			n1572CapaLinFPD = false;
			AssignAttri(sPrefix, false, "A1572CapaLinFPD", context.localUtil.Format(A1572CapaLinFPD, "99/99/99"));
			A1573CapaLinFPH = DateTime.MinValue;
			n1573CapaLinFPH = false;
			AssignAttri(sPrefix, false, "A1573CapaLinFPH", context.localUtil.Format(A1573CapaLinFPH, "99/99/99"));
			A1574CapaLinFRD = DateTime.MinValue;
			n1574CapaLinFRD = false;
			AssignAttri(sPrefix, false, "A1574CapaLinFRD", context.localUtil.Format(A1574CapaLinFRD, "99/99/99"));
			A1575CapaLinFRH = DateTime.MinValue;
			n1575CapaLinFRH = false;
			AssignAttri(sPrefix, false, "A1575CapaLinFRH", context.localUtil.Format(A1575CapaLinFRH, "99/99/99"));
			A1529CapaLinObs = "";
			n1529CapaLinObs = false;
			AssignAttri(sPrefix, false, "A1529CapaLinObs", A1529CapaLinObs);
			A1501EstadoDesc = "";
			AssignAttri(sPrefix, false, "A1501EstadoDesc", A1501EstadoDesc);
			A1530CapaLinFF = DateTime.MinValue;
			n1530CapaLinFF = false;
			AssignAttri(sPrefix, false, "A1530CapaLinFF", context.localUtil.Format(A1530CapaLinFF, "99/99/99"));
			A1535CapaLinAlc = 0;
			n1535CapaLinAlc = false;
			AssignAttri(sPrefix, false, "A1535CapaLinAlc", StringUtil.LTrimStr( A1535CapaLinAlc, 6, 2));
			A1536CapaLinPre = 0;
			n1536CapaLinPre = false;
			AssignAttri(sPrefix, false, "A1536CapaLinPre", StringUtil.LTrimStr( A1536CapaLinPre, 6, 2));
			A1550LinOrigen = "";
			n1550LinOrigen = false;
			AssignAttri(sPrefix, false, "A1550LinOrigen", A1550LinOrigen);
			// These two codes default to 9999 rather than 0. Because their O copies are taken from
			// them below, O1521CapaLinArI and O1523CapaLinDep also start at 9999.
			A1521CapaLinArI = 9999;
			n1521CapaLinArI = false;
			AssignAttri(sPrefix, false, "A1521CapaLinArI", StringUtil.LTrimStr( (decimal)(A1521CapaLinArI), 4, 0));
			A1523CapaLinDep = 9999;
			n1523CapaLinDep = false;
			AssignAttri(sPrefix, false, "A1523CapaLinDep", StringUtil.LTrimStr( (decimal)(A1523CapaLinDep), 4, 0));
			// A1500EstadoOrde starts at 1, which makes O1500EstadoOrde 1, while Z1500EstadoOrde is
			// reset to 0 at the end. The A, O and Z values therefore differ after initialization.
			A1500EstadoOrde = 1;
			AssignAttri(sPrefix, false, "A1500EstadoOrde", StringUtil.LTrimStr( (decimal)(A1500EstadoOrde), 4, 0));
			// Each O copy is followed by another AssignAttri of the A value, so the client
			// receives the same attribute a second time with an identical value.
			O1530CapaLinFF = A1530CapaLinFF;
			n1530CapaLinFF = false;
			AssignAttri(sPrefix, false, "A1530CapaLinFF", context.localUtil.Format(A1530CapaLinFF, "99/99/99"));
			O1500EstadoOrde = A1500EstadoOrde;
			AssignAttri(sPrefix, false, "A1500EstadoOrde", StringUtil.LTrimStr( (decimal)(A1500EstadoOrde), 4, 0));
			O1529CapaLinObs = A1529CapaLinObs;
			n1529CapaLinObs = false;
			AssignAttri(sPrefix, false, "A1529CapaLinObs", A1529CapaLinObs);
			O1575CapaLinFRH = A1575CapaLinFRH;
			n1575CapaLinFRH = false;
			AssignAttri(sPrefix, false, "A1575CapaLinFRH", context.localUtil.Format(A1575CapaLinFRH, "99/99/99"));
			O1574CapaLinFRD = A1574CapaLinFRD;
			n1574CapaLinFRD = false;
			AssignAttri(sPrefix, false, "A1574CapaLinFRD", context.localUtil.Format(A1574CapaLinFRD, "99/99/99"));
			O1573CapaLinFPH = A1573CapaLinFPH;
			n1573CapaLinFPH = false;
			AssignAttri(sPrefix, false, "A1573CapaLinFPH", context.localUtil.Format(A1573CapaLinFPH, "99/99/99"));
			O1572CapaLinFPD = A1572CapaLinFPD;
			n1572CapaLinFPD = false;
			AssignAttri(sPrefix, false, "A1572CapaLinFPD", context.localUtil.Format(A1572CapaLinFPD, "99/99/99"));
			O1526CapaLinPR = A1526CapaLinPR;
			n1526CapaLinPR = false;
			AssignAttri(sPrefix, false, "A1526CapaLinPR", StringUtil.LTrimStr( A1526CapaLinPR, 15, 2));
			O1525CapaLinPE = A1525CapaLinPE;
			n1525CapaLinPE = false;
			AssignAttri(sPrefix, false, "A1525CapaLinPE", StringUtil.LTrimStr( A1525CapaLinPE, 15, 2));
			O1523CapaLinDep = A1523CapaLinDep;
			n1523CapaLinDep = false;
			AssignAttri(sPrefix, false, "A1523CapaLinDep", StringUtil.LTrimStr( (decimal)(A1523CapaLinDep), 4, 0));
			O1521CapaLinArI = A1521CapaLinArI;
			n1521CapaLinArI = false;
			AssignAttri(sPrefix, false, "A1521CapaLinArI", StringUtil.LTrimStr( (decimal)(A1521CapaLinArI), 4, 0));
			O1519CapaLinCar = A1519CapaLinCar;
			n1519CapaLinCar = false;
			AssignAttri(sPrefix, false, "A1519CapaLinCar", StringUtil.LTrimStr( (decimal)(A1519CapaLinCar), 4, 0));
			O1502CurId = A1502CurId;
			AssignAttri(sPrefix, false, "A1502CurId", StringUtil.LTrimStr( (decimal)(A1502CurId), 10, 0));
			// The Z resets ignore the A defaults. For example, Z1521CapaLinArI becomes 0 while
			// A1521CapaLinArI and O1521CapaLinArI hold 9999.
			Z1551LinFecCrea = (DateTime)(DateTime.MinValue);
			Z1552LinFecUltM = (DateTime)(DateTime.MinValue);
			Z1518CapaLinPla = false;
			Z1525CapaLinPE = 0;
			Z1526CapaLinPR = 0;
			Z1572CapaLinFPD = (DateTime)(DateTime.MinValue);
			Z1573CapaLinFPH = (DateTime)(DateTime.MinValue);
			Z1574CapaLinFRD = (DateTime)(DateTime.MinValue);
			Z1575CapaLinFRH = (DateTime)(DateTime.MinValue);
			Z1530CapaLinFF = (DateTime)(DateTime.MinValue);
			Z1535CapaLinAlc = 0;
			Z1536CapaLinPre = 0;
			Z1550LinOrigen = "";
			Z1502CurId = 0;
			Z1500EstadoOrde = 0;
			Z1519CapaLinCar = 0;
			Z1521CapaLinArI = 0;
			Z1523CapaLinDep = 0;
		}

		/// <summary>
		/// The key is cleared before the non-key defaults are applied.
		/// </summary>
		protected void InitAll4U177( )
		{
			// A1517CapaLinId is zeroed and pushed to the client with the 10-digit format used for
			// the CAPALINID hidden field.
			A1517CapaLinId = 0;
			AssignAttri(sPrefix, false, "A1517CapaLinId", StringUtil.LTrimStr( (decimal)(A1517CapaLinId), 10, 0));
			InitializeNonKey4U177( ) ;
		}

		/// <summary>
		/// Only the creation date-time and EstadoOrde take i-prefixed values here. Those i fields
		/// are not set in this code, so their values come from elsewhere in the class.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			// n1551LinFecCrea is set to false together with the copied value, as
			// InitializeNonKey4U177 does for this attribute.
			A1551LinFecCrea = i1551LinFecCrea;
			n1551LinFecCrea = false;
			AssignAttri(sPrefix, false, "A1551LinFecCrea", context.localUtil.TToC( A1551LinFecCrea, 8, 5, 0, 3, "/", ":", " "));
			A1500EstadoOrde = i1500EstadoOrde;
			AssignAttri(sPrefix, false, "A1500EstadoOrde", StringUtil.LTrimStr( (decimal)(A1500EstadoOrde), 4, 0));
		}

      /// <summary>
      /// Four parameters are read by position into control-name fields. The caller must pass them
      /// in the order CapaCabId, CapaLinId, Llamador and mode, because getParm uses only the index.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
         // The method returns without reading anything when IsUrlCreated reports true, so the
         // sCtrl fields keep their earlier values in that case.
         if (IsUrlCreated( )) return;
         // Each parameter is cast to string, and this line stores it in sCtrlA1512CapaCabId.
         sCtrlA1512CapaCabId = (string)(((object)(getParm(obj,0))));
         sCtrlAV19CapaLinId = (string)(((object)(getParm(obj,1))));
         sCtrlAV23Llamador = (string)(((object)(getParm(obj,2))));
         sCtrlGx_mode = (string)(((object)(getParm(obj,3))));
      }
	}

}
