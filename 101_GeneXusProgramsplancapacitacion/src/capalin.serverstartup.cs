/*
 * Rebuilds the server-side state of the capalin web component at the start of a request. It runs
 * the start event E114U2 and applies default properties. On a POST addressed to this component it
 * then reloads Z- and O-prefixed copies, AV variables and hidden attributes from the request,
 * parses and range-checks each visible field, and checks an encrypted hash of selected hidden
 * values before calling standaloneNotModal. On any other request it calls standaloneNotModal and
 * then either opens the record read-only for the viewer parameter or sets up the requested mode
 * and loads the record by key. Parse failures set AnyError, wbErr and focus, and a hash mismatch
 * ends the request with a 403.
 */
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Data;
using System;
using System.Web.SessionState;
namespace GeneXus.Programs.plancapacitacion {
   public partial class capalin : GXWebComponent, IRequiresSessionState
   {
      /// <summary>
      /// Fills the component's fields for the current request. Nothing after the defaults runs when
      /// AnyError is already nonzero, and a failed hash check returns early with AnyError set to 1.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart is 0 while the start event E114U2 runs and is set to 1 right after it,
         // so code that reads the flag can tell whether the start event has finished.
         context.wbGlbDoneStart = 0;
         E114U2 ();
         context.wbGlbDoneStart = 1;
         // Defaults are applied after the start event and nDoneStart is then marked 1. The whole
         // reload below is skipped if the start event or the defaults left AnyError nonzero.
         assign_properties_default( ) ;
         nDoneStart = 1;
         if ( AnyError == 0 )
         {
            // The posted event name decides whether this POST belongs to this component instance.
            sXEvt = cgiGet( "_EventName");
            // The reload path is taken only when three conditions hold: the component has no
            // prefix or the event name contains the prefix (StringSearch returns a position above
            // 0), the component was not just created in this request, and the method is POST. A
            // GET, a first creation, or an event for a component with another prefix goes to the
            // else branch.
            if ( ( ( StringUtil.Len(sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
            {
               // Hidden Z-prefixed values are read back under the prefix. Numbers go through CToN
               // with the ',' and '.' separator arguments and are cast to long or short,
               // date-times use CToT and dates use CToD with format 0, and the flag uses
               // StrToBool.
               Z1512CapaCabId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"Z1512CapaCabId"), ",", "."));
               Z1517CapaLinId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"Z1517CapaLinId"), ",", "."));
               Z1551LinFecCrea = (DateTime)(context.localUtil.CToT( cgiGet( sPrefix+"Z1551LinFecCrea"), 0));
               Z1552LinFecUltM = (DateTime)(context.localUtil.CToT( cgiGet( sPrefix+"Z1552LinFecUltM"), 0));
               Z1518CapaLinPla = StringUtil.StrToBool( cgiGet( sPrefix+"Z1518CapaLinPla"));
               Z1525CapaLinPE = context.localUtil.CToN( cgiGet( sPrefix+"Z1525CapaLinPE"), ",", ".");
               Z1526CapaLinPR = context.localUtil.CToN( cgiGet( sPrefix+"Z1526CapaLinPR"), ",", ".");
               Z1572CapaLinFPD = context.localUtil.CToD( cgiGet( sPrefix+"Z1572CapaLinFPD"), 0);
               Z1573CapaLinFPH = context.localUtil.CToD( cgiGet( sPrefix+"Z1573CapaLinFPH"), 0);
               Z1574CapaLinFRD = context.localUtil.CToD( cgiGet( sPrefix+"Z1574CapaLinFRD"), 0);
               Z1575CapaLinFRH = context.localUtil.CToD( cgiGet( sPrefix+"Z1575CapaLinFRH"), 0);
               Z1530CapaLinFF = context.localUtil.CToD( cgiGet( sPrefix+"Z1530CapaLinFF"), 0);
               Z1535CapaLinAlc = context.localUtil.CToN( cgiGet( sPrefix+"Z1535CapaLinAlc"), ",", ".");
               Z1536CapaLinPre = context.localUtil.CToN( cgiGet( sPrefix+"Z1536CapaLinPre"), ",", ".");
               Z1550LinOrigen = cgiGet( sPrefix+"Z1550LinOrigen");
               Z1502CurId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"Z1502CurId"), ",", "."));
               Z1500EstadoOrde = (short)(context.localUtil.CToN( cgiGet( sPrefix+"Z1500EstadoOrde"), ",", "."));
               Z1519CapaLinCar = (short)(context.localUtil.CToN( cgiGet( sPrefix+"Z1519CapaLinCar"), ",", "."));
               Z1521CapaLinArI = (short)(context.localUtil.CToN( cgiGet( sPrefix+"Z1521CapaLinArI"), ",", "."));
               Z1523CapaLinDep = (short)(context.localUtil.CToN( cgiGet( sPrefix+"Z1523CapaLinDep"), ",", "."));
               // The wcpO-prefixed values are the posted copies of the component's call
               // parameters: the header id, the line id, the caller string and the mode.
               wcpOA1512CapaCabId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA1512CapaCabId"), ",", "."));
               wcpOAV19CapaLinId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV19CapaLinId"), ",", "."));
               wcpOAV23Llamador = cgiGet( sPrefix+"wcpOAV23Llamador");
               wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
               // LinFecCrea, LinFecUltM and LinOrigen are first seeded from their Z copies with
               // their n flags cleared. The LINFECCREA, LINFECULTM and LINORIGEN hidden fields
               // read further down then replace these values.
               A1551LinFecCrea = (DateTime)(context.localUtil.CToT( cgiGet( sPrefix+"Z1551LinFecCrea"), 0));
               n1551LinFecCrea = false;
               A1552LinFecUltM = (DateTime)(context.localUtil.CToT( cgiGet( sPrefix+"Z1552LinFecUltM"), 0));
               n1552LinFecUltM = false;
               A1550LinOrigen = cgiGet( sPrefix+"Z1550LinOrigen");
               n1550LinOrigen = false;
               // The O-prefixed values are read from their own hidden fields, separately from the
               // Z copies.
               O1530CapaLinFF = context.localUtil.CToD( cgiGet( sPrefix+"O1530CapaLinFF"), 0);
               O1500EstadoOrde = (short)(context.localUtil.CToN( cgiGet( sPrefix+"O1500EstadoOrde"), ",", "."));
               O1529CapaLinObs = cgiGet( sPrefix+"O1529CapaLinObs");
               O1575CapaLinFRH = context.localUtil.CToD( cgiGet( sPrefix+"O1575CapaLinFRH"), 0);
               O1574CapaLinFRD = context.localUtil.CToD( cgiGet( sPrefix+"O1574CapaLinFRD"), 0);
               O1573CapaLinFPH = context.localUtil.CToD( cgiGet( sPrefix+"O1573CapaLinFPH"), 0);
               O1572CapaLinFPD = context.localUtil.CToD( cgiGet( sPrefix+"O1572CapaLinFPD"), 0);
               O1526CapaLinPR = context.localUtil.CToN( cgiGet( sPrefix+"O1526CapaLinPR"), ",", ".");
               O1525CapaLinPE = context.localUtil.CToN( cgiGet( sPrefix+"O1525CapaLinPE"), ",", ".");
               O1523CapaLinDep = (short)(context.localUtil.CToN( cgiGet( sPrefix+"O1523CapaLinDep"), ",", "."));
               O1521CapaLinArI = (short)(context.localUtil.CToN( cgiGet( sPrefix+"O1521CapaLinArI"), ",", "."));
               O1519CapaLinCar = (short)(context.localUtil.CToN( cgiGet( sPrefix+"O1519CapaLinCar"), ",", "."));
               O1502CurId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"O1502CurId"), ",", "."));
               // IsConfirmed and IsModified come back as shorts. Gx_mode is read from the Mode
               // field, and this posted mode is one of the values covered by the hash check below.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsModified"), ",", "."));
               Gx_mode = cgiGet( sPrefix+"Mode");
               // AV-prefixed variables come from hidden fields named with a v prefix, and
               // non-editable attributes from hidden fields named with the upper-cased attribute
               // name.
               AV19CapaLinId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"vCAPALINID"), ",", "."));
               A1517CapaLinId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"CAPALINID"), ",", "."));
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vGXBSCREEN"), ",", "."));
               A1551LinFecCrea = (DateTime)(context.localUtil.CToT( cgiGet( sPrefix+"LINFECCREA"), 0));
               A1552LinFecUltM = (DateTime)(context.localUtil.CToT( cgiGet( sPrefix+"LINFECULTM"), 0));
               AV16ACurId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"vACURID"), ",", "."));
               AV8ACapaLinCarId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vACAPALINCARID"), ",", "."));
               AV7ACapaLinArId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vACAPALINARID"), ",", "."));
               AV9ACapaLinDepId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vACAPALINDEPID"), ",", "."));
               AV14ACapaLinPE = context.localUtil.CToN( cgiGet( sPrefix+"vACAPALINPE"), ",", ".");
               AV15ACapaLinPR = context.localUtil.CToN( cgiGet( sPrefix+"vACAPALINPR"), ",", ".");
               AV26ACapaLinFPD = context.localUtil.CToD( cgiGet( sPrefix+"vACAPALINFPD"), 0);
               AV27ACapaLinFPH = context.localUtil.CToD( cgiGet( sPrefix+"vACAPALINFPH"), 0);
               AV28ACapaLinFRD = context.localUtil.CToD( cgiGet( sPrefix+"vACAPALINFRD"), 0);
               AV29ACapaLinFRH = context.localUtil.CToD( cgiGet( sPrefix+"vACAPALINFRH"), 0);
               AV13ACapaLinObs = cgiGet( sPrefix+"vACAPALINOBS");
               AV17AEstadoOrden = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vAESTADOORDEN"), ",", "."));
               AV10ACapaLinFF = context.localUtil.CToD( cgiGet( sPrefix+"vACAPALINFF"), 0);
               A1550LinOrigen = cgiGet( sPrefix+"LINORIGEN");
               // The description strings for estado, area and department are taken exactly as
               // posted, with no conversion.
               A1501EstadoDesc = cgiGet( sPrefix+"ESTADODESC");
               A1522CapaLinArD = cgiGet( sPrefix+"CAPALINARD");
               A1524CapaLinDDe = cgiGet( sPrefix+"CAPALINDDE");
               // CapaCabId is read from its edit control only when the component has an empty
               // prefix; with a prefix, this block does not read it.
               if ( StringUtil.Len( sPrefix) == 0 )
               {
                  A1512CapaCabId = (long)(context.localUtil.CToN( cgiGet( edtCapaCabId_Internalname), ",", "."));
                  AssignAttri(sPrefix, false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
               }
               A1513CapaCabNom = cgiGet( edtCapaCabNom_Internalname);
               AssignAttri(sPrefix, false, "A1513CapaCabNom", A1513CapaCabNom);
               // CurId is validated before conversion, and the parsed decimal must lie in
               // 0..9999999999. For example, '12345' passes and becomes 12345, while '-1' or
               // '10000000000' adds GXM_badnum for CURID, sets AnyError and wbErr, moves focus to
               // the field and stores 0.
               if ( ( context.localUtil.CToN( cgiGet( edtCurId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtCurId_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CURID");
                  AnyError = 1;
                  GX_FocusControl = edtCurId_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1502CurId = 0;
                  AssignAttri(sPrefix, false, "A1502CurId", StringUtil.LTrimStr( (decimal)(A1502CurId), 10, 0));
               }
               else
               {
                  // The text is parsed a second time to get the stored value. LTrimStr with length
                  // 10 and 0 decimals builds the string passed to AssignAttri.
                  A1502CurId = (long)(context.localUtil.CToN( cgiGet( edtCurId_Internalname), ",", "."));
                  AssignAttri(sPrefix, false, "A1502CurId", StringUtil.LTrimStr( (decimal)(A1502CurId), 10, 0));
               }
               A1503CurNom = cgiGet( edtCurNom_Internalname);
               AssignAttri(sPrefix, false, "A1503CurNom", A1503CurNom);
               // Checkbox values become bools through StrToBool, with no error path.
               A1518CapaLinPla = StringUtil.StrToBool( cgiGet( chkCapaLinPla_Internalname));
               AssignAttri(sPrefix, false, "A1518CapaLinPla", A1518CapaLinPla);
               // CapaLinCar follows the same pattern with the range 0..9999, so 10000 fails and
               // stores 0 while 250 is kept. In both outcomes n1519CapaLinCar is cleared.
               if ( ( context.localUtil.CToN( cgiGet( edtCapaLinCar_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtCapaLinCar_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CAPALINCAR");
                  AnyError = 1;
                  GX_FocusControl = edtCapaLinCar_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1519CapaLinCar = 0;
                  n1519CapaLinCar = false;
                  AssignAttri(sPrefix, false, "A1519CapaLinCar", StringUtil.LTrimStr( (decimal)(A1519CapaLinCar), 4, 0));
               }
               else
               {
                  A1519CapaLinCar = (short)(context.localUtil.CToN( cgiGet( edtCapaLinCar_Internalname), ",", "."));
                  n1519CapaLinCar = false;
                  AssignAttri(sPrefix, false, "A1519CapaLinCar", StringUtil.LTrimStr( (decimal)(A1519CapaLinCar), 4, 0));
               }
               // CapaLinDes is free text stored as posted, with its n flag cleared.
               A1520CapaLinDes = cgiGet( edtCapaLinDes_Internalname);
               n1520CapaLinDes = false;
               AssignAttri(sPrefix, false, "A1520CapaLinDes", A1520CapaLinDes);
               // For dynamic combos, the raw posted text is kept as CurrentValue and separately
               // converted with NumberUtil.Val using '.' as the separator. These values get no
               // range check here.
               dynCapaLinArI.CurrentValue = cgiGet( dynCapaLinArI_Internalname);
               A1521CapaLinArI = (short)(NumberUtil.Val( cgiGet( dynCapaLinArI_Internalname), "."));
               n1521CapaLinArI = false;
               AssignAttri(sPrefix, false, "A1521CapaLinArI", StringUtil.LTrimStr( (decimal)(A1521CapaLinArI), 4, 0));
               dynCapaLinDep.CurrentValue = cgiGet( dynCapaLinDep_Internalname);
               A1523CapaLinDep = (short)(NumberUtil.Val( cgiGet( dynCapaLinDep_Internalname), "."));
               n1523CapaLinDep = false;
               AssignAttri(sPrefix, false, "A1523CapaLinDep", StringUtil.LTrimStr( (decimal)(A1523CapaLinDep), 4, 0));
               // The checkbox maps to 1 when the posted value is exactly '1' and to 0 otherwise.
               // The result is tested against 0..9 before it is stored in AV24CargaMasiva and
               // formatted with Str to one digit.
               if ( ( ( ( StringUtil.StrCmp(cgiGet( chkavCargamasiva_Internalname), "1")==0) ? 1 : 0) >= 0 ) && ( ( ( StringUtil.StrCmp(cgiGet( chkavCargamasiva_Internalname), "1")==0) ? 1 : 0) <= 9 ) )
               {
                  AV24CargaMasiva = (short)((StringUtil.StrCmp(cgiGet( chkavCargamasiva_Internalname), "1")==0) ? 1 : 0);
                  AssignAttri(sPrefix, false, "AV24CargaMasiva", StringUtil.Str( (decimal)(AV24CargaMasiva), 1, 0));
               }
               else
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCARGAMASIVA");
                  AnyError = 1;
                  GX_FocusControl = chkavCargamasiva_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV24CargaMasiva = 0;
                  AssignAttri(sPrefix, false, "AV24CargaMasiva", StringUtil.Str( (decimal)(AV24CargaMasiva), 1, 0));
               }
               A1506CurInterno = StringUtil.StrToBool( cgiGet( chkCurInterno_Internalname));
               AssignAttri(sPrefix, false, "A1506CurInterno", A1506CurInterno);
               // The combo's posted value serves both as its CurrentValue and as the stored
               // CurModalid string, without conversion.
               cmbCurModalid.CurrentValue = cgiGet( cmbCurModalid_Internalname);
               A1507CurModalid = cgiGet( cmbCurModalid_Internalname);
               AssignAttri(sPrefix, false, "A1507CurModalid", A1507CurModalid);
               // CapaLinPE must lie between two fixed decimal bounds built with the decimal(lo,
               // mid, hi, isNegative, scale) constructor, both with scale 2. A value outside them
               // is reported as GXM_badnum for CAPALINPE and set to 0. The stored value is shown
               // with LTrimStr at length 15 with 2 decimals.
               if ( ( context.localUtil.CToN( cgiGet( edtCapaLinPE_Internalname), ",", ".") < new decimal(1316134911,2328,0,true,2) ) || ( context.localUtil.CToN( cgiGet( edtCapaLinPE_Internalname), ",", ".") > new decimal(276447231,23283,0,false,2) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CAPALINPE");
                  AnyError = 1;
                  GX_FocusControl = edtCapaLinPE_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1525CapaLinPE = 0;
                  n1525CapaLinPE = false;
                  AssignAttri(sPrefix, false, "A1525CapaLinPE", StringUtil.LTrimStr( A1525CapaLinPE, 15, 2));
               }
               else
               {
                  A1525CapaLinPE = context.localUtil.CToN( cgiGet( edtCapaLinPE_Internalname), ",", ".");
                  n1525CapaLinPE = false;
                  AssignAttri(sPrefix, false, "A1525CapaLinPE", StringUtil.LTrimStr( A1525CapaLinPE, 15, 2));
               }
               // CapaLinPR uses the same bounds, message pattern and formatting as CapaLinPE.
               if ( ( context.localUtil.CToN( cgiGet( edtCapaLinPR_Internalname), ",", ".") < new decimal(1316134911,2328,0,true,2) ) || ( context.localUtil.CToN( cgiGet( edtCapaLinPR_Internalname), ",", ".") > new decimal(276447231,23283,0,false,2) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CAPALINPR");
                  AnyError = 1;
                  GX_FocusControl = edtCapaLinPR_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1526CapaLinPR = 0;
                  n1526CapaLinPR = false;
                  AssignAttri(sPrefix, false, "A1526CapaLinPR", StringUtil.LTrimStr( A1526CapaLinPR, 15, 2));
               }
               else
               {
                  A1526CapaLinPR = context.localUtil.CToN( cgiGet( edtCapaLinPR_Internalname), ",", ".");
                  n1526CapaLinPR = false;
                  AssignAttri(sPrefix, false, "A1526CapaLinPR", StringUtil.LTrimStr( A1526CapaLinPR, 15, 2));
               }
               // Dates are checked with VCDate using format 2, and a result of 0 rejects the text.
               // A rejected date adds GXM_faildate with the field's label as parameter, sets
               // AnyError and wbErr, focuses the field and stores DateTime.MinValue. An accepted
               // date is converted with CToD using the same format 2, and either way the value is
               // shown in the 99/99/99 picture.
               if ( context.localUtil.VCDate( cgiGet( edtCapaLinFPD_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha probable desde"}), 1, "CAPALINFPD");
                  AnyError = 1;
                  GX_FocusControl = edtCapaLinFPD_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1572CapaLinFPD = DateTime.MinValue;
                  n1572CapaLinFPD = false;
                  AssignAttri(sPrefix, false, "A1572CapaLinFPD", context.localUtil.Format(A1572CapaLinFPD, "99/99/99"));
               }
               else
               {
                  A1572CapaLinFPD = context.localUtil.CToD( cgiGet( edtCapaLinFPD_Internalname), 2);
                  n1572CapaLinFPD = false;
                  AssignAttri(sPrefix, false, "A1572CapaLinFPD", context.localUtil.Format(A1572CapaLinFPD, "99/99/99"));
               }
               // The probable end date repeats the handling of the probable start date, with its
               // own label and message target.
               if ( context.localUtil.VCDate( cgiGet( edtCapaLinFPH_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha probable hasta"}), 1, "CAPALINFPH");
                  AnyError = 1;
                  GX_FocusControl = edtCapaLinFPH_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1573CapaLinFPH = DateTime.MinValue;
                  n1573CapaLinFPH = false;
                  AssignAttri(sPrefix, false, "A1573CapaLinFPH", context.localUtil.Format(A1573CapaLinFPH, "99/99/99"));
               }
               else
               {
                  A1573CapaLinFPH = context.localUtil.CToD( cgiGet( edtCapaLinFPH_Internalname), 2);
                  n1573CapaLinFPH = false;
                  AssignAttri(sPrefix, false, "A1573CapaLinFPH", context.localUtil.Format(A1573CapaLinFPH, "99/99/99"));
               }
               // The real start and end dates follow the same VCDate check and MinValue fallback.
               if ( context.localUtil.VCDate( cgiGet( edtCapaLinFRD_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha real desde"}), 1, "CAPALINFRD");
                  AnyError = 1;
                  GX_FocusControl = edtCapaLinFRD_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1574CapaLinFRD = DateTime.MinValue;
                  n1574CapaLinFRD = false;
                  AssignAttri(sPrefix, false, "A1574CapaLinFRD", context.localUtil.Format(A1574CapaLinFRD, "99/99/99"));
               }
               else
               {
                  A1574CapaLinFRD = context.localUtil.CToD( cgiGet( edtCapaLinFRD_Internalname), 2);
                  n1574CapaLinFRD = false;
                  AssignAttri(sPrefix, false, "A1574CapaLinFRD", context.localUtil.Format(A1574CapaLinFRD, "99/99/99"));
               }
               if ( context.localUtil.VCDate( cgiGet( edtCapaLinFRH_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha real hasta"}), 1, "CAPALINFRH");
                  AnyError = 1;
                  GX_FocusControl = edtCapaLinFRH_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1575CapaLinFRH = DateTime.MinValue;
                  n1575CapaLinFRH = false;
                  AssignAttri(sPrefix, false, "A1575CapaLinFRH", context.localUtil.Format(A1575CapaLinFRH, "99/99/99"));
               }
               else
               {
                  A1575CapaLinFRH = context.localUtil.CToD( cgiGet( edtCapaLinFRH_Internalname), 2);
                  n1575CapaLinFRH = false;
                  AssignAttri(sPrefix, false, "A1575CapaLinFRH", context.localUtil.Format(A1575CapaLinFRH, "99/99/99"));
               }
               // Observations are free text stored as posted.
               A1529CapaLinObs = cgiGet( edtCapaLinObs_Internalname);
               n1529CapaLinObs = false;
               AssignAttri(sPrefix, false, "A1529CapaLinObs", A1529CapaLinObs);
               // EstadoOrde comes from a dynamic combo like the area and department fields, but no
               // n flag is touched for it.
               dynEstadoOrde.CurrentValue = cgiGet( dynEstadoOrde_Internalname);
               A1500EstadoOrde = (short)(NumberUtil.Val( cgiGet( dynEstadoOrde_Internalname), "."));
               AssignAttri(sPrefix, false, "A1500EstadoOrde", StringUtil.LTrimStr( (decimal)(A1500EstadoOrde), 4, 0));
               // CapaLinFF is validated like the period dates and falls back to DateTime.MinValue
               // when rejected.
               if ( context.localUtil.VCDate( cgiGet( edtCapaLinFF_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha de realizado"}), 1, "CAPALINFF");
                  AnyError = 1;
                  GX_FocusControl = edtCapaLinFF_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1530CapaLinFF = DateTime.MinValue;
                  n1530CapaLinFF = false;
                  AssignAttri(sPrefix, false, "A1530CapaLinFF", context.localUtil.Format(A1530CapaLinFF, "99/99/99"));
               }
               else
               {
                  A1530CapaLinFF = context.localUtil.CToD( cgiGet( edtCapaLinFF_Internalname), 2);
                  n1530CapaLinFF = false;
                  AssignAttri(sPrefix, false, "A1530CapaLinFF", context.localUtil.Format(A1530CapaLinFF, "99/99/99"));
               }
               // CapaLinAlc and CapaLinPre are parsed with no range check and shown at length 6
               // with 2 decimals.
               A1535CapaLinAlc = context.localUtil.CToN( cgiGet( edtCapaLinAlc_Internalname), ",", ".");
               n1535CapaLinAlc = false;
               AssignAttri(sPrefix, false, "A1535CapaLinAlc", StringUtil.LTrimStr( A1535CapaLinAlc, 6, 2));
               A1536CapaLinPre = context.localUtil.CToN( cgiGet( edtCapaLinPre_Internalname), ",", ".");
               n1536CapaLinPre = false;
               AssignAttri(sPrefix, false, "A1536CapaLinPre", StringUtil.LTrimStr( A1536CapaLinPre, 6, 2));
               // The hash key is the GX_SESSION_ID cookie decrypted with the server key, so the
               // check below depends on that cookie being present in the request.
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // forbiddenHiddens collects these entries in order: a salt keyed by the prefixed
               // name, CapaLinAlc and CapaLinPre in the ZZ9.99 picture, the upper-cased trimmed
               // mode, and the trimmed LinOrigen. Its ToString form is the text that is hashed, so
               // the posted hsh must have been computed over exactly this text, including entry
               // order and formatting.
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", sPrefix+"hshCapaLin");
               // Both numeric values are parsed again here, and their ZZ9.99 form is what enters
               // the hashed text.
               A1535CapaLinAlc = context.localUtil.CToN( cgiGet( edtCapaLinAlc_Internalname), ",", ".");
               n1535CapaLinAlc = false;
               AssignAttri(sPrefix, false, "A1535CapaLinAlc", StringUtil.LTrimStr( A1535CapaLinAlc, 6, 2));
               forbiddenHiddens.Add("CapaLinAlc", context.localUtil.Format( A1535CapaLinAlc, "ZZ9.99"));
               A1536CapaLinPre = context.localUtil.CToN( cgiGet( edtCapaLinPre_Internalname), ",", ".");
               n1536CapaLinPre = false;
               AssignAttri(sPrefix, false, "A1536CapaLinPre", StringUtil.LTrimStr( A1536CapaLinPre, 6, 2));
               forbiddenHiddens.Add("CapaLinPre", context.localUtil.Format( A1536CapaLinPre, "ZZ9.99"));
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               forbiddenHiddens.Add("LinOrigen", StringUtil.RTrim( context.localUtil.Format( A1550LinOrigen, "")));
               // The posted hsh is compared by CheckEncryptedHash against the serialized
               // properties under GXKey.
               hsh = cgiGet( sPrefix+"hsh");
               // On a mismatch the properties are logged as JSON, GxWebError and AnyError are set,
               // a 403 status with a short HTML body is written, and the method returns, so
               // standaloneNotModal is never reached.
               if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
               {
                  GXUtil.WriteLogError("plancapacitacion\\capalin:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = StringUtil.Str( (decimal)(403), 3, 0);
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + StringUtil.Str( (decimal)(403),3,0));
                  AnyError = 1;
                  return  ;
               }
               // On the POST path, standaloneNotModal runs only after every field is parsed and
               // the hash matches.
               standaloneNotModal( ) ;
            }
            else
            {
               // On the non-POST path, standaloneNotModal runs first, before any mode handling.
               standaloneNotModal( ) ;
               // When the first web parameter is 'viewer', the record is opened read-only. Mode
               // DSP is set, CapaCabId and CapaLinId come from request parameters parsed with
               // NumberUtil.Val, and getEqualNoModal loads the row.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
                  A1512CapaCabId = (long)(NumberUtil.Val( GetPar( "CapaCabId"), "."));
                  AssignAttri(sPrefix, false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
                  A1517CapaLinId = (long)(NumberUtil.Val( GetPar( "CapaLinId"), "."));
                  AssignAttri(sPrefix, false, "A1517CapaLinId", StringUtil.LTrimStr( (decimal)(A1517CapaLinId), 10, 0));
                  getEqualNoModal( ) ;
                  // After loading, if the mode reports update or delete, the line id is replaced
                  // by AV19CapaLinId. DSP is then forced again, the standard buttons are disabled
                  // and standaloneModal runs.
                  if ( IsUpd() || IsDlt() )
                  {
                     A1517CapaLinId = AV19CapaLinId;
                     AssignAttri(sPrefix, false, "A1517CapaLinId", StringUtil.LTrimStr( (decimal)(A1517CapaLinId), 10, 0));
                  }
                  Gx_mode = "DSP";
                  AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // In display mode the mode is switched to UPD just long enough for the IsUpd
                  // test to pass, so A1517CapaLinId takes AV19CapaLinId, and then sMode177
                  // restores the original mode. Without the switch, the IsUpd/IsDlt test would
                  // fail in DSP and the id would not be copied.
                  if ( IsDsp() )
                  {
                     sMode177 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
                     if ( IsUpd() || IsDlt() )
                     {
                        A1517CapaLinId = AV19CapaLinId;
                        AssignAttri(sPrefix, false, "A1517CapaLinId", StringUtil.LTrimStr( (decimal)(A1517CapaLinId), 10, 0));
                     }
                     Gx_mode = sMode177;
                     AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
                  }
                  // standaloneModal runs for every non-viewer request before the lookup.
                  standaloneModal( ) ;
                  // Insert mode skips the lookup, while every other mode reads the row with
                  // getByPrimaryKey and checks RcdFound177.
                  if ( ! IsIns( )  )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound177 == 1 )
                     {
                        // In delete mode a found row goes through CONFIRM_4U0, and only if that
                        // raises no error does focus move to the enter button.
                        if ( IsDlt() )
                        {
                           CONFIRM_4U0( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtn_enter3_Internalname;
                              AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        /* Error */
                        GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "CAPACABID");
                        // A missing row is reported as GXM_noinsert on CAPACABID, with AnyError
                        // set and focus on the header id field. This applies to every non-insert
                        // mode, including update and display.
                        AnyError = 1;
                        GX_FocusControl = edtCapaCabId_Internalname;
                        AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
      }
   }
}
