/*
 * Resets, loads and draws the edit form for one evaluation record as a web component embedded in a
 * host page. The reset methods clear the A-prefixed record fields and the AV-prefixed variables,
 * then set the O- and Z-prefixed copies, and send each displayed value to the client with
 * AssignAttri under the component's sPrefix. The host calls componentprepare, componentprocess,
 * componentstart and componentdraw, which share sPrefix, nDoneStart and a swap to the component's
 * own message list. The mode and the two ids come either from call parameters or from hidden
 * fields: WCParametersSet writes those fields on each draw and WCParametersGet reads them back on
 * a postback.
 */
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Resources;
using GeneXus.Http;
using System;
using System.Security;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using System.Web.UI;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class evaluacio : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Puts the record's non-key attributes and their companion variables back to defaults, and
      /// sends each display value to the client so the page shows the reset state.
      /// </summary>
      protected void InitializeNonKey3P127( )
      {
         A1423EvCantMaxP = 0;
         // Numeric fields go to the client through LTrimStr with their width and zero decimals, so
         // 0 becomes "0" with no padding.
         AssignAttri(sPrefix, false, "A1423EvCantMaxP", StringUtil.LTrimStr( (decimal)(A1423EvCantMaxP), 3, 0));
         AV12AEvNom = "";
         AssignAttri(sPrefix, false, "AV12AEvNom", AV12AEvNom);
         AV13AEvDesc = "";
         AssignAttri(sPrefix, false, "AV13AEvDesc", AV13AEvDesc);
         AV14AEvFecIni = DateTime.MinValue;
         // DateTime.MinValue is the reset value for every date here, and each date is sent using
         // the "99/99/99" picture through the context's local formatter.
         AssignAttri(sPrefix, false, "AV14AEvFecIni", context.localUtil.Format(AV14AEvFecIni, "99/99/99"));
         AV15AEvFecFin = DateTime.MinValue;
         AssignAttri(sPrefix, false, "AV15AEvFecFin", context.localUtil.Format(AV15AEvFecFin, "99/99/99"));
         AV16AEvIngIni = DateTime.MinValue;
         AssignAttri(sPrefix, false, "AV16AEvIngIni", context.localUtil.Format(AV16AEvIngIni, "99/99/99"));
         AV17AEvIngFin = DateTime.MinValue;
         AssignAttri(sPrefix, false, "AV17AEvIngFin", context.localUtil.Format(AV17AEvIngFin, "99/99/99"));
         AV18AEvIncObservaciones = 0;
         // These flag-like numbers are sent as one-character strings (width 1, no decimals), so 0
         // becomes "0".
         AssignAttri(sPrefix, false, "AV18AEvIncObservaciones", StringUtil.Str( (decimal)(AV18AEvIncObservaciones), 1, 0));
         AV19AEvIncPuntos = 0;
         AssignAttri(sPrefix, false, "AV19AEvIncPuntos", StringUtil.Str( (decimal)(AV19AEvIncPuntos), 1, 0));
         AV20AEvIncRecomendaciones = 0;
         AssignAttri(sPrefix, false, "AV20AEvIncRecomendaciones", StringUtil.Str( (decimal)(AV20AEvIncRecomendaciones), 1, 0));
         AV21AEvMetodo = 0;
         AssignAttri(sPrefix, false, "AV21AEvMetodo", StringUtil.LTrimStr( (decimal)(AV21AEvMetodo), 2, 0));
         AV25AEvCantMaxPost = 0;
         AssignAttri(sPrefix, false, "AV25AEvCantMaxPost", StringUtil.LTrimStr( (decimal)(AV25AEvCantMaxPost), 3, 0));
         AV26AEEGId = 0;
         AssignAttri(sPrefix, false, "AV26AEEGId", StringUtil.LTrimStr( (decimal)(AV26AEEGId), 4, 0));
         AV27AEvObsEvaluado = 0;
         AssignAttri(sPrefix, false, "AV27AEvObsEvaluado", StringUtil.Str( (decimal)(AV27AEvObsEvaluado), 1, 0));
         AV43AEvAutEDFecIng = DateTime.MinValue;
         AssignAttri(sPrefix, false, "AV43AEvAutEDFecIng", context.localUtil.Format(AV43AEvAutEDFecIng, "99/99/99"));
         AV44AEvAutEHFecIng = DateTime.MinValue;
         AssignAttri(sPrefix, false, "AV44AEvAutEHFecIng", context.localUtil.Format(AV44AEvAutEHFecIng, "99/99/99"));
         AV51AEvComentarios = false;
         AssignAttri(sPrefix, false, "AV51AEvComentarios", AV51AEvComentarios);
         AV50AEvFunExcelente = false;
         AssignAttri(sPrefix, false, "AV50AEvFunExcelente", AV50AEvFunExcelente);
         AV49AEvJuicioGlobal = false;
         AssignAttri(sPrefix, false, "AV49AEvJuicioGlobal", AV49AEvJuicioGlobal);
         A1266EvNom = "";
         AssignAttri(sPrefix, false, "A1266EvNom", A1266EvNom);
         A1269EvDesc = "";
         AssignAttri(sPrefix, false, "A1269EvDesc", A1269EvDesc);
         A1267EvFecIni = DateTime.MinValue;
         AssignAttri(sPrefix, false, "A1267EvFecIni", context.localUtil.Format(A1267EvFecIni, "99/99/99"));
         A1268EvFecFin = DateTime.MinValue;
         AssignAttri(sPrefix, false, "A1268EvFecFin", context.localUtil.Format(A1268EvFecFin, "99/99/99"));
         A1270EvIngIni = DateTime.MinValue;
         AssignAttri(sPrefix, false, "A1270EvIngIni", context.localUtil.Format(A1270EvIngIni, "99/99/99"));
         A1271EvIngFin = DateTime.MinValue;
         AssignAttri(sPrefix, false, "A1271EvIngFin", context.localUtil.Format(A1271EvIngFin, "99/99/99"));
         A1467EvCNFecIni = DateTime.MinValue;
         // Fields that have an n-prefixed companion flag get that flag cleared together with the
         // value.
         n1467EvCNFecIni = false;
         AssignAttri(sPrefix, false, "A1467EvCNFecIni", context.localUtil.Format(A1467EvCNFecIni, "99/99/99"));
         A1468EvCNFecFin = DateTime.MinValue;
         n1468EvCNFecFin = false;
         AssignAttri(sPrefix, false, "A1468EvCNFecFin", context.localUtil.Format(A1468EvCNFecFin, "99/99/99"));
         A1469EvSegFecIn = DateTime.MinValue;
         n1469EvSegFecIn = false;
         AssignAttri(sPrefix, false, "A1469EvSegFecIn", context.localUtil.Format(A1469EvSegFecIn, "99/99/99"));
         A1470EvSegFecFi = DateTime.MinValue;
         n1470EvSegFecFi = false;
         AssignAttri(sPrefix, false, "A1470EvSegFecFi", context.localUtil.Format(A1470EvSegFecFi, "99/99/99"));
         A1374EvIncObser = 0;
         AssignAttri(sPrefix, false, "A1374EvIncObser", StringUtil.Str( (decimal)(A1374EvIncObser), 1, 0));
         A1375EvIncPunto = 0;
         AssignAttri(sPrefix, false, "A1375EvIncPunto", StringUtil.Str( (decimal)(A1375EvIncPunto), 1, 0));
         A1376EvIncRecom = 0;
         AssignAttri(sPrefix, false, "A1376EvIncRecom", StringUtil.Str( (decimal)(A1376EvIncRecom), 1, 0));
         A1422EEGId = 0;
         n1422EEGId = false;
         AssignAttri(sPrefix, false, "A1422EEGId", StringUtil.LTrimStr( (decimal)(A1422EEGId), 4, 0));
         // The flag is derived from the value just stored: A1422EEGId is 0 at this point, so 0==0
         // sets n1422EEGId to true.
         n1422EEGId = ((0==A1422EEGId) ? true : false);
         A1432EvFecIngDO = DateTime.MinValue;
         AssignAttri(sPrefix, false, "A1432EvFecIngDO", context.localUtil.Format(A1432EvFecIngDO, "99/99/99"));
         A1433EvFecIngHO = DateTime.MinValue;
         AssignAttri(sPrefix, false, "A1433EvFecIngHO", context.localUtil.Format(A1433EvFecIngHO, "99/99/99"));
         A1435EvAutEDFec = DateTime.MinValue;
         AssignAttri(sPrefix, false, "A1435EvAutEDFec", context.localUtil.Format(A1435EvAutEDFec, "99/99/99"));
         A1436EvAutEHFec = DateTime.MinValue;
         AssignAttri(sPrefix, false, "A1436EvAutEHFec", context.localUtil.Format(A1436EvAutEHFec, "99/99/99"));
         A1443EvComentar = false;
         AssignAttri(sPrefix, false, "A1443EvComentar", A1443EvComentar);
         A1445EvFunExcel = false;
         AssignAttri(sPrefix, false, "A1445EvFunExcel", A1445EvFunExcel);
         A1446EvJuicioGl = false;
         AssignAttri(sPrefix, false, "A1446EvJuicioGl", A1446EvJuicioGl);
         A1471EvIncSegui = 0;
         n1471EvIncSegui = false;
         AssignAttri(sPrefix, false, "A1471EvIncSegui", StringUtil.Str( (decimal)(A1471EvIncSegui), 1, 0));
         A1489EvPostular = false;
         n1489EvPostular = false;
         AssignAttri(sPrefix, false, "A1489EvPostular", A1489EvPostular);
         // EvMetodo starts at 2 and EvObsEvalu at 1 instead of 0, so the O copies taken below hold
         // 2 and 1. Z1272EvMetodo and Z1431EvObsEvalu are still set to 0.
         A1272EvMetodo = 2;
         AssignAttri(sPrefix, false, "A1272EvMetodo", StringUtil.LTrimStr( (decimal)(A1272EvMetodo), 2, 0));
         A1313EvPublicar = false;
         AssignAttri(sPrefix, false, "A1313EvPublicar", A1313EvPublicar);
         A1431EvObsEvalu = 1;
         AssignAttri(sPrefix, false, "A1431EvObsEvalu", StringUtil.Str( (decimal)(A1431EvObsEvalu), 1, 0));
         // The O-prefixed fields copy the A values after the defaults are in place, so each one
         // equals its reset default. The AssignAttri after each copy sends the A value again.
         O1446EvJuicioGl = A1446EvJuicioGl;
         AssignAttri(sPrefix, false, "A1446EvJuicioGl", A1446EvJuicioGl);
         O1445EvFunExcel = A1445EvFunExcel;
         AssignAttri(sPrefix, false, "A1445EvFunExcel", A1445EvFunExcel);
         O1443EvComentar = A1443EvComentar;
         AssignAttri(sPrefix, false, "A1443EvComentar", A1443EvComentar);
         O1436EvAutEHFec = A1436EvAutEHFec;
         AssignAttri(sPrefix, false, "A1436EvAutEHFec", context.localUtil.Format(A1436EvAutEHFec, "99/99/99"));
         O1435EvAutEDFec = A1435EvAutEDFec;
         AssignAttri(sPrefix, false, "A1435EvAutEDFec", context.localUtil.Format(A1435EvAutEDFec, "99/99/99"));
         O1431EvObsEvalu = A1431EvObsEvalu;
         AssignAttri(sPrefix, false, "A1431EvObsEvalu", StringUtil.Str( (decimal)(A1431EvObsEvalu), 1, 0));
         O1422EEGId = A1422EEGId;
         n1422EEGId = false;
         AssignAttri(sPrefix, false, "A1422EEGId", StringUtil.LTrimStr( (decimal)(A1422EEGId), 4, 0));
         O1423EvCantMaxP = A1423EvCantMaxP;
         AssignAttri(sPrefix, false, "A1423EvCantMaxP", StringUtil.LTrimStr( (decimal)(A1423EvCantMaxP), 3, 0));
         O1313EvPublicar = A1313EvPublicar;
         AssignAttri(sPrefix, false, "A1313EvPublicar", A1313EvPublicar);
         O1272EvMetodo = A1272EvMetodo;
         AssignAttri(sPrefix, false, "A1272EvMetodo", StringUtil.LTrimStr( (decimal)(A1272EvMetodo), 2, 0));
         O1376EvIncRecom = A1376EvIncRecom;
         AssignAttri(sPrefix, false, "A1376EvIncRecom", StringUtil.Str( (decimal)(A1376EvIncRecom), 1, 0));
         O1375EvIncPunto = A1375EvIncPunto;
         AssignAttri(sPrefix, false, "A1375EvIncPunto", StringUtil.Str( (decimal)(A1375EvIncPunto), 1, 0));
         O1374EvIncObser = A1374EvIncObser;
         AssignAttri(sPrefix, false, "A1374EvIncObser", StringUtil.Str( (decimal)(A1374EvIncObser), 1, 0));
         O1271EvIngFin = A1271EvIngFin;
         AssignAttri(sPrefix, false, "A1271EvIngFin", context.localUtil.Format(A1271EvIngFin, "99/99/99"));
         O1270EvIngIni = A1270EvIngIni;
         AssignAttri(sPrefix, false, "A1270EvIngIni", context.localUtil.Format(A1270EvIngIni, "99/99/99"));
         O1268EvFecFin = A1268EvFecFin;
         AssignAttri(sPrefix, false, "A1268EvFecFin", context.localUtil.Format(A1268EvFecFin, "99/99/99"));
         O1267EvFecIni = A1267EvFecIni;
         AssignAttri(sPrefix, false, "A1267EvFecIni", context.localUtil.Format(A1267EvFecIni, "99/99/99"));
         O1269EvDesc = A1269EvDesc;
         AssignAttri(sPrefix, false, "A1269EvDesc", A1269EvDesc);
         O1266EvNom = A1266EvNom;
         AssignAttri(sPrefix, false, "A1266EvNom", A1266EvNom);
         // The Z-prefixed fields get plain zero, empty, MinValue or false whatever the A default
         // is. For example, Z1272EvMetodo is 0 while A1272EvMetodo is 2.
         Z1423EvCantMaxP = 0;
         Z1266EvNom = "";
         Z1269EvDesc = "";
         Z1267EvFecIni = DateTime.MinValue;
         Z1268EvFecFin = DateTime.MinValue;
         Z1270EvIngIni = DateTime.MinValue;
         Z1271EvIngFin = DateTime.MinValue;
         Z1467EvCNFecIni = DateTime.MinValue;
         Z1468EvCNFecFin = DateTime.MinValue;
         Z1469EvSegFecIn = DateTime.MinValue;
         Z1470EvSegFecFi = DateTime.MinValue;
         Z1272EvMetodo = 0;
         Z1313EvPublicar = false;
         Z1374EvIncObser = 0;
         Z1375EvIncPunto = 0;
         Z1376EvIncRecom = 0;
         Z1431EvObsEvalu = 0;
         Z1432EvFecIngDO = DateTime.MinValue;
         Z1433EvFecIngHO = DateTime.MinValue;
         Z1435EvAutEDFec = DateTime.MinValue;
         Z1436EvAutEHFec = DateTime.MinValue;
         Z1443EvComentar = false;
         Z1445EvFunExcel = false;
         Z1446EvJuicioGl = false;
         Z1471EvIncSegui = 0;
         Z1489EvPostular = false;
         Z1422EEGId = 0;
      }

      /// <summary>
      /// A full reset clears the 8-digit key EvId first and then hands over to the non-key reset,
      /// so every A, O and Z field listed there is reset as well.
      /// </summary>
      protected void InitAll3P127( )
      {
         A1265EvId = 0;
         AssignAttri(sPrefix, false, "A1265EvId", StringUtil.LTrimStr( (decimal)(A1265EvId), 8, 0));
         InitializeNonKey3P127( ) ;
      }

      /// <summary>
      /// Takes three attributes from the i-prefixed fields rather than from literals, so
      /// EvPublicar, EvMetodo and EvObsEvalu get whatever those fields hold when this runs, not the
      /// reset defaults.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A1313EvPublicar = i1313EvPublicar;
         AssignAttri(sPrefix, false, "A1313EvPublicar", A1313EvPublicar);
         A1272EvMetodo = i1272EvMetodo;
         AssignAttri(sPrefix, false, "A1272EvMetodo", StringUtil.LTrimStr( (decimal)(A1272EvMetodo), 2, 0));
         A1431EvObsEvalu = i1431EvObsEvalu;
         AssignAttri(sPrefix, false, "A1431EvObsEvalu", StringUtil.Str( (decimal)(A1431EvObsEvalu), 1, 0));
      }

      /// <summary>
      /// Unless the component was created from a URL, takes the names of the controls bound to
      /// mode, EvId and EvIdAgregar from positions 0 to 2 of obj. WCParametersSet later writes
      /// these names to the _CTRL hidden fields.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
         if ( IsUrlCreated( ) )
         {
         }
         else
         {
            sCtrlGx_mode = (string)getParm(obj,0);
            sCtrlAV7EvId = (string)getParm(obj,1);
            sCtrlAV24EvIdAgregar = (string)getParm(obj,2);
         }
      }

      /// <summary>
      /// Rebuilds sPrefix from the two prefixes, then reads the parameters back from the posted
      /// hidden fields. Properties are set up again only for a non-empty prefix: for example,
      /// "W0010" plus "" has length 5, so it qualifies.
      /// </summary>
      public override void componentrestorestate( string sPPrefix ,
                                                   string sPSFPrefix )
      {
         sPrefix = sPPrefix + sPSFPrefix ;
         if ( StringUtil.Len( sPrefix) > 0 )
         {
            initialize_properties( ) ;
         }
         WCParametersGet( ) ;
      }

      public override void componentprepare( Object[] obj )
      {
         // Objects are created and set up only before the first start, so a component being
         // prepared again keeps its existing state.
         if ( nDoneStart == 0 )
         {
            createObjects( ) ;
            initialize( ) ;
         }
         // obj is laid out as component prefix, subfile prefix, mode, EvId, EvIdAgregar, at
         // positions 0 to 4.
         sCompPrefix = (string)getParm(obj,0);
         sSFPrefix = (string)getParm(obj,1);
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "evaluacio", GetJustCreated( ));
         // Only a component that has not started and is not dynamic gets full environment and
         // transaction setup. Otherwise only the control names and web controls are rebuilt.
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITENV( ) ;
            INITTRN();
         }
         else
         {
            init_default_properties( ) ;
            init_web_controls( ) ;
         }
         // On a POST to an existing component before the page's global start, the parameters come
         // from hidden fields. Otherwise they come from obj positions 2 to 4, and Convert.ToInt32
         // throws on a non-numeric string.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet( ) ;
         }
         else
         {
            Gx_mode = (string)getParm(obj,2);
            AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
            AV7EvId = Convert.ToInt32(getParm(obj,3));
            AssignAttri(sPrefix, false, "AV7EvId", StringUtil.LTrimStr( (decimal)(AV7EvId), 8, 0));
            AV24EvIdAgregar = Convert.ToInt32(getParm(obj,4));
            AssignAttri(sPrefix, false, "AV24EvIdAgregar", StringUtil.LTrimStr( (decimal)(AV24EvIdAgregar), 8, 0));
         }
         // The previous mode and EvId are read from the wcpO hidden fields so they can be compared
         // with the current ones.
         wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
         wcpOAV7EvId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV7EvId"), ",", "."));
         // If the mode or EvId changed since the last request, the component is marked just
         // created so that it starts over. For example, EvId 15 before and 16 now forces this.
         // EvIdAgregar is not compared.
         if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(Gx_mode, wcpOGx_mode) != 0 ) || ( AV7EvId != wcpOAV7EvId ) ) )
         {
            setjustcreated();
         }
         // Stores the current values as "previous" for the comparison on the next request.
         wcpOGx_mode = Gx_mode;
         wcpOAV7EvId = AV7EvId;
      }

      /// <summary>
      /// For each of the three parameters, a non-empty _CTRL field names another control, and the
      /// value is read from that control and echoed to the client. Otherwise the _PARM field is
      /// read and nothing is echoed.
      /// </summary>
      protected void WCParametersGet( )
      {
         sCtrlGx_mode = cgiGet( sPrefix+"Gx_mode_CTRL");
         if ( StringUtil.Len( sCtrlGx_mode) > 0 )
         {
            Gx_mode = cgiGet( sCtrlGx_mode);
            AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
         }
         else
         {
            Gx_mode = cgiGet( sPrefix+"Gx_mode_PARM");
         }
         sCtrlAV7EvId = cgiGet( sPrefix+"AV7EvId_CTRL");
         if ( StringUtil.Len( sCtrlAV7EvId) > 0 )
         {
            // The (int) cast drops any fraction of the decimal from CToN, so 12.7 becomes 12, and
            // a value beyond the int range throws.
            AV7EvId = (int)(context.localUtil.CToN( cgiGet( sCtrlAV7EvId), ",", "."));
            AssignAttri(sPrefix, false, "AV7EvId", StringUtil.LTrimStr( (decimal)(AV7EvId), 8, 0));
         }
         else
         {
            AV7EvId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"AV7EvId_PARM"), ",", "."));
         }
         sCtrlAV24EvIdAgregar = cgiGet( sPrefix+"AV24EvIdAgregar_CTRL");
         if ( StringUtil.Len( sCtrlAV24EvIdAgregar) > 0 )
         {
            AV24EvIdAgregar = (int)(context.localUtil.CToN( cgiGet( sCtrlAV24EvIdAgregar), ",", "."));
            AssignAttri(sPrefix, false, "AV24EvIdAgregar", StringUtil.LTrimStr( (decimal)(AV24EvIdAgregar), 8, 0));
         }
         else
         {
            AV24EvIdAgregar = (int)(context.localUtil.CToN( cgiGet( sPrefix+"AV24EvIdAgregar_PARM"), ",", "."));
         }
      }

      /// <summary>
      /// Handles one component event, sCompEvt. The page's message list is swapped for the
      /// component's own list and restored at the end, so messages raised here are saved under
      /// sPrefix rather than mixed into the page's messages.
      /// </summary>
      public override void componentprocess( string sPPrefix ,
                                             string sPSFPrefix ,
                                             string sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix + sSFPrefix;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         INITENV( ) ;
         INITTRN();
         nDraw = 0;
         sEvt = sCompEvt;
         // In full Ajax mode the start logic runs again and the component is redrawn after
         // processing. Otherwise only the parameters are reloaded from hidden fields before
         // Process.
         if ( isFullAjaxMode( ) )
         {
            UserMain( ) ;
         }
         else
         {
            WCParametersGet( ) ;
         }
         Process( ) ;
         if ( isFullAjaxMode( ) )
         {
            componentdraw();
         }
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      public override void componentstart( )
      {
         // Start runs once; after nDoneStart is set, further calls do nothing.
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// Runs the main logic with drawing enabled (nDraw 1, where event processing uses 0), and
      /// redirects messages to the component's list while it runs.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         UserMain( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Writes the counterpart of WCParametersGet. The _PARM values are always written, and a
      /// _CTRL field is written only when a bound control name is non-blank after trimming.
      /// </summary>
      protected void WCParametersSet( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"Gx_mode_PARM", StringUtil.RTrim( Gx_mode));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlGx_mode)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"Gx_mode_CTRL", StringUtil.RTrim( sCtrlGx_mode));
         }
         // NToC formats EvId to 8 digits with no decimals and LTrim removes the leading padding,
         // so 42 is written as "42".
         GxWebStd.gx_hidden_field( context, sPrefix+"AV7EvId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7EvId), 8, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV7EvId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV7EvId_CTRL", StringUtil.RTrim( sCtrlAV7EvId));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV24EvIdAgregar_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV24EvIdAgregar), 8, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV24EvIdAgregar)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV24EvIdAgregar_CTRL", StringUtil.RTrim( sCtrlAV24EvIdAgregar));
         }
      }

      public override void componentdraw( )
      {
         // Drawing an unstarted component starts it first, so its state exists before the hidden
         // fields and markup are written.
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WCParametersSet( ) ;
         Draw( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Reads a posted control value by name. A leading "&amp;" is stripped (Substring is 1-based
      /// here), and the field read is sPrefix + "v" + the upper-cased name. For example,
      /// "&amp;NotifEval" with prefix "W0010" reads "W0010vNOTIFEVAL".
      /// </summary>
      public override String getstring( string sGXControl )
      {
         string sCtrlName ;
         if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
         {
            sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
         }
         else
         {
            sCtrlName = sGXControl;
         }
         return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName)) ;
      }

      public override void componentjscripts()
      {
         include_jscripts( ) ;
      }

      public override void componentthemes()
      {
         define_styles( ) ;
      }

      /// <summary>
      /// Registers the calendar stylesheet, the theme stylesheet and each script in
      /// Form.Jscriptsrc, whose items are numbered from 1 up to Count.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         // For SPA requests, output is switched on so these registrations are written. It is
         // switched off again only if it was off on entry and the request is SPA.
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Each form script gets the same fixed query suffix as evaluacio.js, unlike the theme
            // stylesheet, which uses GetCacheInvalidationToken.
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20254914292645", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("evaluacio.js", "?20254914292645", false, true);
      }

      /// <summary>
      /// Every control's internal name is sPrefix plus a fixed upper-case id, so two instances with
      /// different prefixes do not clash on one page. For example, prefix "W0010" gives
      /// "W0010EVNOM".
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblockevnom_Internalname = sPrefix+"TEXTBLOCKEVNOM";
         edtEvNom_Internalname = sPrefix+"EVNOM";
         edtEvDesc_Internalname = sPrefix+"EVDESC";
         tblTable7_Internalname = sPrefix+"TABLE7";
         lblTextblockevfecini_Internalname = sPrefix+"TEXTBLOCKEVFECINI";
         lblTextblockevfecfin2_Internalname = sPrefix+"TEXTBLOCKEVFECFIN2";
         edtEvFecIni_Internalname = sPrefix+"EVFECINI";
         lblTextblockevfecfin_Internalname = sPrefix+"TEXTBLOCKEVFECFIN";
         edtEvFecFin_Internalname = sPrefix+"EVFECFIN";
         lblTextblockevingini_Internalname = sPrefix+"TEXTBLOCKEVINGINI";
         lblTextblockevfecfin3_Internalname = sPrefix+"TEXTBLOCKEVFECFIN3";
         edtEvIngIni_Internalname = sPrefix+"EVINGINI";
         lblTextblockevingfin_Internalname = sPrefix+"TEXTBLOCKEVINGFIN";
         edtEvIngFin_Internalname = sPrefix+"EVINGFIN";
         lblTextblockevautedfecing_Internalname = sPrefix+"TEXTBLOCKEVAUTEDFECING";
         lblTextblockevfecfin5_Internalname = sPrefix+"TEXTBLOCKEVFECFIN5";
         edtEvAutEDFec_Internalname = sPrefix+"EVAUTEDFEC";
         lblTextblockevingfin3_Internalname = sPrefix+"TEXTBLOCKEVINGFIN3";
         edtEvAutEHFec_Internalname = sPrefix+"EVAUTEHFEC";
         tblTable6_Internalname = sPrefix+"TABLE6";
         lblTextblockevmetodo_Internalname = sPrefix+"TEXTBLOCKEVMETODO";
         cmbEvMetodo_Internalname = sPrefix+"EVMETODO";
         tblTable5_Internalname = sPrefix+"TABLE5";
         lblTextblockincluir_Internalname = sPrefix+"TEXTBLOCKINCLUIR";
         chkEvIncObser_Internalname = sPrefix+"EVINCOBSER";
         chkEvIncPunto_Internalname = sPrefix+"EVINCPUNTO";
         chkEvFunExcel_Internalname = sPrefix+"EVFUNEXCEL";
         chkEvJuicioGl_Internalname = sPrefix+"EVJUICIOGL";
         chkEvComentar_Internalname = sPrefix+"EVCOMENTAR";
         chkEvPublicar_Internalname = sPrefix+"EVPUBLICAR";
         // This id begins with "v", the same form getstring builds when it looks up a variable's
         // posted value.
         chkavNotifeval_Internalname = sPrefix+"vNOTIFEVAL";
         tblTable4_Internalname = sPrefix+"TABLE4";
         chkEvObsEvalu_Internalname = sPrefix+"EVOBSEVALU";
         lblTextblockevfecingdobsev_Internalname = sPrefix+"TEXTBLOCKEVFECINGDOBSEV";
         edtEvFecIngDO_Internalname = sPrefix+"EVFECINGDO";
         lblTextblockevfecinghobsev_Internalname = sPrefix+"TEXTBLOCKEVFECINGHOBSEV";
         edtEvFecIngHO_Internalname = sPrefix+"EVFECINGHO";
         tblTableevobsevaluado_Internalname = sPrefix+"TABLEEVOBSEVALUADO";
         chkEvPostular_Internalname = sPrefix+"EVPOSTULAR";
         chkEvIncRecom_Internalname = sPrefix+"EVINCRECOM";
         lblTextblockevcnfecini_Internalname = sPrefix+"TEXTBLOCKEVCNFECINI";
         edtEvCNFecIni_Internalname = sPrefix+"EVCNFECINI";
         lblTextblockevcnfecfin_Internalname = sPrefix+"TEXTBLOCKEVCNFECFIN";
         edtEvCNFecFin_Internalname = sPrefix+"EVCNFECFIN";
         chkEvIncSegui_Internalname = sPrefix+"EVINCSEGUI";
         lblTextblockevsegfecini_Internalname = sPrefix+"TEXTBLOCKEVSEGFECINI";
         edtEvSegFecIn_Internalname = sPrefix+"EVSEGFECIN";
         lblTextblocktextblockevsegfecfin_Internalname = sPrefix+"TEXTBLOCKTEXTBLOCKEVSEGFECFIN";
         edtEvSegFecFi_Internalname = sPrefix+"EVSEGFECFI";
         tblTableevobsevaluado2_Internalname = sPrefix+"TABLEEVOBSEVALUADO2";
         lblTextblockcantmaxpost_Internalname = sPrefix+"TEXTBLOCKCANTMAXPOST";
         edtEvCantMaxP_Internalname = sPrefix+"EVCANTMAXP";
         lblTextblockcantmaxpost2_Internalname = sPrefix+"TEXTBLOCKCANTMAXPOST2";
         tblTablecantmaxpost_Internalname = sPrefix+"TABLECANTMAXPOST";
         lblTextblockeegid_Internalname = sPrefix+"TEXTBLOCKEEGID";
         dynEEGId_Internalname = sPrefix+"EEGID";
         tblTableevglobal_Internalname = sPrefix+"TABLEEVGLOBAL";
         bttBtn_enter_Internalname = sPrefix+"BTN_ENTER";
         bttBtn_cancel_Internalname = sPrefix+"BTN_CANCEL";
         bttBtnayuda_Internalname = sPrefix+"BTNAYUDA";
         tblTblbotones_Internalname = sPrefix+"TBLBOTONES";
         tblTable1_Internalname = sPrefix+"TABLE1";
         // The form's own name carries the prefix too, so each component instance has a separate
         // form id.
         Form.Internalname = sPrefix+"FORM";
      }
   }
}
