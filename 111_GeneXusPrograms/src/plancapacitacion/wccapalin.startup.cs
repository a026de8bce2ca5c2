/*
 * Runs the startup pass of a web component that shows line records for one header id in a paged
 * grid named GRIDCAPALIN. STRUP9C0 first runs the before-start formulas and the Start event
 * E159C2. On a POST to an already created component, it then reads back hidden state, filter
 * combos and the current grid row, checks the ranges of numeric and date fields, and resets paging
 * when the area or department filter changed. Any other request goes to dynload_actions instead.
 * Errors are reported through GX_msglist, GX_FocusControl and the shared wbErr flag, and values
 * read are pushed back to the client with AssignAttri.
 */
using System;
using System.Security;
using System.Web;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Configuration;
using GeneXus.Base;
using GeneXus.Encryption;
namespace GeneXus.Programs.plancapacitacion {
   public partial class wccapalin : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Startup step. The Start event must run before any posted value is read, so its visibility
      /// changes and AV55MiCapaCabId are set from A1512CapaCabId as it stands when E159C2 runs.
      /// </summary>
      protected void STRUP9C0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         // wbGlbDoneStart is 0 while E159C2 runs and 1 after it. nDoneStart records locally that
         // the Start event has already run.
         E159C2 ();
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         // Name of the event the client posted, kept in sXEvt for the event dispatch that follows.
         sXEvt = cgiGet( "_EventName");
         // Posted fields are read only on a POST to a component that was not just created. A first
         // load or a GET skips all parsing and goes to the else branch.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            // Every posted key is prefixed with sPrefix, so several instances of this component on
            // one page keep separate fields. CToN parses the text using the "," and "." separators
            // given, and the result is cast to the field's integer type.
            nRC_GXsfl_39 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_39"), ",", "."));
            // wcpOA1512CapaCabId and wcpOGx_mode are hidden values sent back by the client. They
            // are read here as they stand, alongside the grid's row count.
            wcpOA1512CapaCabId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA1512CapaCabId"), ",", "."));
            wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
            // Paging state of the grid: the first record shown on the page and the end-of-data
            // flag. Both may be changed again at the end of this method.
            GRIDCAPALIN_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( sPrefix+"GRIDCAPALIN_nFirstRecordOnPage"), ",", "."));
            GRIDCAPALIN_nEOF = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GRIDCAPALIN_nEOF"), ",", "."));
            /* Read variables values. */
            cmbavModalidad.Name = cmbavModalidad_Internalname ;
            // Each combo gets both its CurrentValue and its typed variable from the same posted
            // value. AssignAttri then echoes the variable back to the client.
            cmbavModalidad.CurrentValue = cgiGet( cmbavModalidad_Internalname);
            AV51Modalidad = cgiGet( cmbavModalidad_Internalname);
            AssignAttri(sPrefix, false, "AV51Modalidad", AV51Modalidad);
            cmbavEstado.Name = cmbavEstado_Internalname ;
            cmbavEstado.CurrentValue = cgiGet( cmbavEstado_Internalname);
            // Numeric combos are parsed with NumberUtil.Val and cast to short. So a posted "12"
            // gives AV50Estado = 12.
            AV50Estado = (short)(NumberUtil.Val( cgiGet( cmbavEstado_Internalname), "."));
            AssignAttri(sPrefix, false, "AV50Estado", StringUtil.LTrimStr( (decimal)(AV50Estado), 4, 0));
            cmbavArea.Name = cmbavArea_Internalname ;
            cmbavArea.CurrentValue = cgiGet( cmbavArea_Internalname);
            AV44Area = (short)(NumberUtil.Val( cgiGet( cmbavArea_Internalname), "."));
            AssignAttri(sPrefix, false, "AV44Area", StringUtil.LTrimStr( (decimal)(AV44Area), 4, 0));
            cmbavDepartamento.Name = cmbavDepartamento_Internalname ;
            cmbavDepartamento.CurrentValue = cgiGet( cmbavDepartamento_Internalname);
            AV49Departamento = (short)(NumberUtil.Val( cgiGet( cmbavDepartamento_Internalname), "."));
            AssignAttri(sPrefix, false, "AV49Departamento", StringUtil.LTrimStr( (decimal)(AV49Departamento), 4, 0));
            // Range check repeated for every numeric field below. A value under 0 or over the
            // field's digit limit (here 15 nines) adds the GXM_badnum message, moves focus to the
            // control, sets wbErr and stores 0. For example, "-3" leaves AV54CapaLinGenFiltro at 0
            // and the request is marked in error.
            if ( ( context.localUtil.CToN( cgiGet( edtavCapalingenfiltro_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCapalingenfiltro_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAPALINGENFILTRO");
               GX_FocusControl = edtavCapalingenfiltro_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV54CapaLinGenFiltro = 0 ;
               AssignAttri(sPrefix, false, "AV54CapaLinGenFiltro", StringUtil.LTrimStr( (decimal)(AV54CapaLinGenFiltro), 15, 0));
            }
            else
            {
               AV54CapaLinGenFiltro = (long)(context.localUtil.CToN( cgiGet( edtavCapalingenfiltro_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV54CapaLinGenFiltro", StringUtil.LTrimStr( (decimal)(AV54CapaLinGenFiltro), 15, 0));
            }
            /* Read saved values. */
            nGXsfl_39_idx = (int)(context.localUtil.CToN( cgiGet( subGridcapalin_Internalname+"_ROW"), ",", "."));
            sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
            // Called after sGXsfl_39_idx is set and before any row control is read, so the edt and
            // cmb internal names used below match this row.
            SubsflControlProps_392( ) ;
            // Row fields are read only when the post names a row. With index 0, only the filters
            // and hidden state above are taken.
            if ( nGXsfl_39_idx > 0 )
            {
               A1517CapaLinId = (long)(context.localUtil.CToN( cgiGet( edtCapaLinId_Internalname), ",", "."));
               // VCDate returns 0 when the text is not a valid date in format 2. The field then
               // gets the GXM_faildate message with its label, and DateTime.MinValue is shown back
               // through the "99/99/99" picture.
               if ( context.localUtil.VCDate( cgiGet( edtavCapalinfrd_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha real desde"}), 1, "vCAPALINFRD");
                  GX_FocusControl = edtavCapalinfrd_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV57CapaLinFRD = DateTime.MinValue;
                  AssignAttri(sPrefix, false, edtavCapalinfrd_Internalname, context.localUtil.Format(AV57CapaLinFRD, "99/99/99"));
               }
               else
               {
                  AV57CapaLinFRD = context.localUtil.CToD( cgiGet( edtavCapalinfrd_Internalname), 2);
                  AssignAttri(sPrefix, false, edtavCapalinfrd_Internalname, context.localUtil.Format(AV57CapaLinFRD, "99/99/99"));
               }
               // Ten-digit fields such as this id accept 0 through 9999999999. Anything outside
               // that range becomes 0 with an error, the same way as above.
               if ( ( context.localUtil.CToN( cgiGet( edtavCapacabid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCapacabid_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAPACABID");
                  GX_FocusControl = edtavCapacabid_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV13CapaCabId = 0 ;
                  AssignAttri(sPrefix, false, edtavCapacabid_Internalname, StringUtil.LTrimStr( (decimal)(AV13CapaCabId), 10, 0));
               }
               else
               {
                  AV13CapaCabId = (long)(context.localUtil.CToN( cgiGet( edtavCapacabid_Internalname), ",", "."));
                  AssignAttri(sPrefix, false, edtavCapacabid_Internalname, StringUtil.LTrimStr( (decimal)(AV13CapaCabId), 10, 0));
               }
               // A1512CapaCabId is taken from the row only when sPrefix is empty. With a prefix,
               // the value already held by the component is kept.
               if ( StringUtil.Len( sPrefix) == 0 )
               {
                  A1512CapaCabId = (long)(context.localUtil.CToN( cgiGet( edtCapaCabId_Internalname), ",", "."));
               }
               if ( ( context.localUtil.CToN( cgiGet( edtavCapalinid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCapalinid_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAPALINID");
                  GX_FocusControl = edtavCapalinid_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV21CapaLinId = 0 ;
                  AssignAttri(sPrefix, false, edtavCapalinid_Internalname, StringUtil.LTrimStr( (decimal)(AV21CapaLinId), 10, 0));
               }
               else
               {
                  AV21CapaLinId = (long)(context.localUtil.CToN( cgiGet( edtavCapalinid_Internalname), ",", "."));
                  AssignAttri(sPrefix, false, edtavCapalinid_Internalname, StringUtil.LTrimStr( (decimal)(AV21CapaLinId), 10, 0));
               }
               if ( ( context.localUtil.CToN( cgiGet( edtavCurid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCurid_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCURID");
                  GX_FocusControl = edtavCurid_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV22CurId = 0 ;
                  AssignAttri(sPrefix, false, edtavCurid_Internalname, StringUtil.LTrimStr( (decimal)(AV22CurId), 10, 0));
               }
               else
               {
                  AV22CurId = (long)(context.localUtil.CToN( cgiGet( edtavCurid_Internalname), ",", "."));
                  AssignAttri(sPrefix, false, edtavCurid_Internalname, StringUtil.LTrimStr( (decimal)(AV22CurId), 10, 0));
               }
               AV24CurNom = cgiGet( edtavCurnom_Internalname);
               AssignAttri(sPrefix, false, edtavCurnom_Internalname, AV24CurNom);
               // A signed token for the row's CurNom value is written as a hidden field keyed by
               // prefix and row index. A later post can then be compared against the value that
               // was sent.
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCURNOM"+"_"+sGXsfl_39_idx, GetSecureSignedToken( sPrefix+sGXsfl_39_idx, StringUtil.RTrim( context.localUtil.Format( AV24CurNom, "")), context));
               // Four-digit fields accept 0 through 9999 and are stored as short. Posting 10000
               // yields 0 and an error.
               if ( ( context.localUtil.CToN( cgiGet( edtavCapalincarid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCapalincarid_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAPALINCARID");
                  GX_FocusControl = edtavCapalincarid_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV16CapaLinCarId = 0 ;
                  AssignAttri(sPrefix, false, edtavCapalincarid_Internalname, StringUtil.LTrimStr( (decimal)(AV16CapaLinCarId), 4, 0));
               }
               else
               {
                  AV16CapaLinCarId = (short)(context.localUtil.CToN( cgiGet( edtavCapalincarid_Internalname), ",", "."));
                  AssignAttri(sPrefix, false, edtavCapalincarid_Internalname, StringUtil.LTrimStr( (decimal)(AV16CapaLinCarId), 4, 0));
               }
               AV19CapaLinDesCar = cgiGet( edtavCapalindescar_Internalname);
               AssignAttri(sPrefix, false, edtavCapalindescar_Internalname, AV19CapaLinDesCar);
               dynavCapalinarid.Name = dynavCapalinarid_Internalname ;
               // Dynamic combo, handled like the static ones: CurrentValue is set from the post,
               // then the value is parsed to short.
               dynavCapalinarid.CurrentValue = cgiGet( dynavCapalinarid_Internalname);
               AV15CapaLinArId = (short)(NumberUtil.Val( cgiGet( dynavCapalinarid_Internalname), "."));
               AssignAttri(sPrefix, false, dynavCapalinarid_Internalname, StringUtil.LTrimStr( (decimal)(AV15CapaLinArId), 4, 0));
               AV14CapaLinArDesc = cgiGet( edtavCapalinardesc_Internalname);
               AssignAttri(sPrefix, false, edtavCapalinardesc_Internalname, AV14CapaLinArDesc);
               AV33AreaDepto = cgiGet( edtavAreadepto_Internalname);
               AssignAttri(sPrefix, false, edtavAreadepto_Internalname, AV33AreaDepto);
               if ( ( context.localUtil.CToN( cgiGet( edtavCapalindepid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCapalindepid_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCAPALINDEPID");
                  GX_FocusControl = edtavCapalindepid_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV18CapaLinDepId = 0 ;
                  AssignAttri(sPrefix, false, edtavCapalindepid_Internalname, StringUtil.LTrimStr( (decimal)(AV18CapaLinDepId), 4, 0));
               }
               else
               {
                  AV18CapaLinDepId = (short)(context.localUtil.CToN( cgiGet( edtavCapalindepid_Internalname), ",", "."));
                  AssignAttri(sPrefix, false, edtavCapalindepid_Internalname, StringUtil.LTrimStr( (decimal)(AV18CapaLinDepId), 4, 0));
               }
               AV17CapaLinDDep = cgiGet( edtavCapalinddep_Internalname);
               AssignAttri(sPrefix, false, edtavCapalinddep_Internalname, AV17CapaLinDDep);
               cmbavCurmodalidad.Name = cmbavCurmodalidad_Internalname ;
               cmbavCurmodalidad.CurrentValue = cgiGet( cmbavCurmodalidad_Internalname);
               AV23CurModalidad = cgiGet( cmbavCurmodalidad_Internalname);
               AssignAttri(sPrefix, false, cmbavCurmodalidad_Internalname, AV23CurModalidad);
               if ( ( context.localUtil.CToN( cgiGet( edtavEstadoorden_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEstadoorden_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vESTADOORDEN");
                  GX_FocusControl = edtavEstadoorden_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV26EstadoOrden = 0 ;
                  AssignAttri(sPrefix, false, edtavEstadoorden_Internalname, StringUtil.LTrimStr( (decimal)(AV26EstadoOrden), 4, 0));
               }
               else
               {
                  AV26EstadoOrden = (short)(context.localUtil.CToN( cgiGet( edtavEstadoorden_Internalname), ",", "."));
                  AssignAttri(sPrefix, false, edtavEstadoorden_Internalname, StringUtil.LTrimStr( (decimal)(AV26EstadoOrden), 4, 0));
               }
               AV25EstadoDescripcion = cgiGet( edtavEstadodescripcion_Internalname);
               AssignAttri(sPrefix, false, edtavEstadodescripcion_Internalname, AV25EstadoDescripcion);
               // This count allows six digits, 0 through 999999, and is stored as int.
               if ( ( context.localUtil.CToN( cgiGet( edtavCantidaddestinatarios_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCantidaddestinatarios_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCANTIDADDESTINATARIOS");
                  GX_FocusControl = edtavCantidaddestinatarios_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV34CantidadDestinatarios = 0 ;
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
               // Checkbox state is converted from the posted text with StrToBool.
               AV5CurInterno = StringUtil.StrToBool( cgiGet( chkavCurinterno_Internalname));
               AssignAttri(sPrefix, false, chkavCurinterno_Internalname, AV5CurInterno);
               // Single-digit field with range 0 through 9, formatted back with Str(...,1,0). Its
               // signed hash is regenerated in both branches, so after a bad value the hash covers
               // the 0 that replaced it.
               if ( ( context.localUtil.CToN( cgiGet( edtavCuranotacion_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCuranotacion_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCURANOTACION");
                  GX_FocusControl = edtavCuranotacion_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV35CurAnotacion = 0 ;
                  AssignAttri(sPrefix, false, edtavCuranotacion_Internalname, StringUtil.Str( (decimal)(AV35CurAnotacion), 1, 0));
                  GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCURANOTACION"+"_"+sGXsfl_39_idx, GetSecureSignedToken( sPrefix+sGXsfl_39_idx, context.localUtil.Format( (decimal)(AV35CurAnotacion), "9"), context));
               }
               else
               {
                  AV35CurAnotacion = (short)(context.localUtil.CToN( cgiGet( edtavCuranotacion_Internalname), ",", "."));
                  AssignAttri(sPrefix, false, edtavCuranotacion_Internalname, StringUtil.Str( (decimal)(AV35CurAnotacion), 1, 0));
                  GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCURANOTACION"+"_"+sGXsfl_39_idx, GetSecureSignedToken( sPrefix+sGXsfl_39_idx, context.localUtil.Format( (decimal)(AV35CurAnotacion), "9"), context));
               }
               // Button cells are copied as plain strings with no range check.
               AV12BtnModificar = cgiGet( edtavBtnmodificar_Internalname);
               AV9BtnEliminar = cgiGet( edtavBtneliminar_Internalname);
               AV8BtnActa = cgiGet( edtavBtnacta_Internalname);
               AV10BtnImprimir = cgiGet( edtavBtnimprimir_Internalname);
               AV11BtnLegajo = cgiGet( edtavBtnlegajo_Internalname);
            }
            // GXKey is obtained by decrypting the GX_SESSION_ID cookie with the server key.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            // GXH_vAREA holds the area value the client had before this post. If the new AV44Area
            // differs, for example 3 before and 5 now, paging returns to the first record so the
            // page is not past the end of the filtered list.
            if ( ( context.localUtil.CToN( cgiGet( sPrefix+"GXH_vAREA"), ",", ".") != Convert.ToDecimal( AV44Area )) )
            {
               GRIDCAPALIN_nFirstRecordOnPage = 0 ;
            }
            // Same reset for a change of department. Changes to Estado, Modalidad or
            // CapaLinGenFiltro do not reset paging here.
            if ( ( context.localUtil.CToN( cgiGet( sPrefix+"GXH_vDEPARTAMENTO"), ",", ".") != Convert.ToDecimal( AV49Departamento )) )
            {
               GRIDCAPALIN_nFirstRecordOnPage = 0 ;
            }
         }
         else
         {
            // Path taken on first creation or on a non-POST request, instead of parsing posted
            // values.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the Start event on its own, without the formulas and request parsing done in
      /// STRUP9C0.
      /// </summary>
      protected void GXStart( )
      {
         E159C2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event. It sets up visibility and header-dependent state, then hands over to S112.
      /// returnInSub is cleared first so that only a sub-routine run during this call can end it
      /// early.
      /// </summary>
      protected void E159C2( )
      {
         /* Start Routine */
         returnInSub = false ;
         // With no header id (0) there is no parent record, so the add button is hidden and the
         // client is told through AssignProp with Visible 0.
         if ( A1512CapaCabId == 0 )
         {
            imgBtnagregar_Visible = 0;
            AssignProp(sPrefix, false, imgBtnagregar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtnagregar_Visible), 5, 0), true);
         }
         // The literals "PlanCapa", "AnotaEn" and 0 are placed in temporaries so they can be
         // passed by ref to pparln40. The result arrives in AV6AltaEn and is sent to the client as
         // one digit.
         GXt_char1 = "PlanCapa";
         GXt_char2 = "AnotaEn";
         GXt_int3 = 0;
         new GeneXus.Programs.pparln40(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV6AltaEn) ;
         AssignAttri(sPrefix, false, "AV6AltaEn", StringUtil.Str( (decimal)(AV6AltaEn), 1, 0));
         // In INS mode, imgImage1 is hidden.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            imgImage1_Visible = 0;
            AssignProp(sPrefix, false, imgImage1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImage1_Visible), 5, 0), true);
         }
         // Keeps a copy of the header id in AV55MiCapaCabId. A signed token formatted as
         // "ZZZZZZZZZ9" is written next to it, so a later change to the value can be detected on
         // post.
         AV55MiCapaCabId = A1512CapaCabId;
         AssignAttri(sPrefix, false, "AV55MiCapaCabId", StringUtil.LTrimStr( (decimal)(AV55MiCapaCabId), 10, 0));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vMICAPACABID", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV55MiCapaCabId), "ZZZZZZZZZ9"), context));
         S112 ();
         if (returnInSub) return;
      }
   }

}
