/*
 * Moves the paging window of the Gridcapalin grid and sets its row controls to read-only. Each
 * paging method computes GRIDCAPALIN_nFirstRecordOnPage from subGridcapalin_fnc_Recordsperpage,
 * writes it to a prefixed hidden field so the next request starts from the same position, and
 * refreshes the grid through gxgrGridcapalin_refresh only in full Ajax mode. It then sends the
 * integrity footer hashes. before_start_formulas clears the error code and disables the listed
 * grid controls, pushing each Enabled change with AssignProp.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.dashboard;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Configuration;
namespace GeneXus.Programs.plancapacitacion
{
   public partial class wccapalin : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Steps back one page. With 10 records per page, a first record of 25 becomes 15. A first
      /// record of 5 is less than one full page, so the method returns 2 instead.
      /// </summary>
      protected short subgridcapalin_previouspage( )
      {
         if ( ( GRIDCAPALIN_nFirstRecordOnPage >= subGridcapalin_fnc_Recordsperpage( ) ) )
         {
            GRIDCAPALIN_nFirstRecordOnPage -= subGridcapalin_fnc_Recordsperpage( );
         }
         else
         {
            // Returns early, so the hidden field, the refresh and the footer hashes are all
            // skipped and the offset stays as it was.
            return 2 ;
         }
         // Stores the offset as a left-trimmed integer string of up to 15 digits with no decimals,
         // under a name carrying sPrefix.
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDCAPALIN_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCAPALIN_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            // Outside full Ajax mode only the hidden field changes here and no grid refresh is
            // sent.
            gxgrGridcapalin_refresh( subGridcapalin_Rows, AV44Area, AV49Departamento, A1512CapaCabId, AV30respuesta, AV21CapaLinId, AV37DeNuevo, AV28Llamador, AV36respuesta2, AV13CapaCabId, AV22CurId, AV27FLAGREFRESH, AV41ArchivoServidor, AV38ErrImpPath, AV55MiCapaCabId, AV40ArchivoCliente, AV51Modalidad, AV50Estado, A1533CapaLinTip, AV54CapaLinGenFiltro, A1531CapaLinGen, sPrefix) ;
         }
         // Called after the hidden field and the optional refresh, on every path that returns 0.
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Moves the first record to the start of the last page, using a fresh record count.
      /// </summary>
      protected short subgridcapalin_lastpage( )
      {
         GRIDCAPALIN_nRecordCount = subGridcapalin_fnc_Recordcount( );
         // With 8 records and 10 per page, everything fits on one page, so the else branch sets
         // the offset to 0.
         if ( ( GRIDCAPALIN_nRecordCount > subGridcapalin_fnc_Recordsperpage( ) ) )
         {
            // An exact multiple needs its own case. With 30 records and 10 per page, 30 - 30 % 10
            // would give 30, a page with no rows, so this branch gives 30 - 10 = 20.
            if ( ( GRIDCAPALIN_nRecordCount % (subGridcapalin_fnc_Recordsperpage( ))) == 0 )
            {
               GRIDCAPALIN_nFirstRecordOnPage = (long)(GRIDCAPALIN_nRecordCount-subGridcapalin_fnc_Recordsperpage( ));
            }
            else
            {
               // Otherwise the remainder marks the partial last page. With 25 records and 10 per
               // page the offset is 25 - 5 = 20.
               GRIDCAPALIN_nFirstRecordOnPage = (long)(GRIDCAPALIN_nRecordCount-(GRIDCAPALIN_nRecordCount % (subGridcapalin_fnc_Recordsperpage( ))));
            }
         }
         else
         {
            GRIDCAPALIN_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDCAPALIN_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCAPALIN_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridcapalin_refresh( subGridcapalin_Rows, AV44Area, AV49Departamento, A1512CapaCabId, AV30respuesta, AV21CapaLinId, AV37DeNuevo, AV28Llamador, AV36respuesta2, AV13CapaCabId, AV22CurId, AV27FLAGREFRESH, AV41ArchivoServidor, AV38ErrImpPath, AV55MiCapaCabId, AV40ArchivoCliente, AV51Modalidad, AV50Estado, A1533CapaLinTip, AV54CapaLinGenFiltro, A1531CapaLinGen, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Takes a 1-based page number. Page 3 with 10 per page gives an offset of 20. No upper bound
      /// is checked against the record count here.
      /// </summary>
      protected int subgridcapalin_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRIDCAPALIN_nFirstRecordOnPage = (long)(subGridcapalin_fnc_Recordsperpage( ) * (nPageNo-1));
         }
         else
         {
            // A page number of 0 or less goes to the first page.
            GRIDCAPALIN_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDCAPALIN_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCAPALIN_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridcapalin_refresh( subGridcapalin_Rows, AV44Area, AV49Departamento, A1512CapaCabId, AV30respuesta, AV21CapaLinId, AV37DeNuevo, AV28Llamador, AV36respuesta2, AV13CapaCabId, AV22CurId, AV27FLAGREFRESH, AV41ArchivoServidor, AV38ErrImpPath, AV55MiCapaCabId, AV40ArchivoCliente, AV51Modalidad, AV50Estado, A1533CapaLinTip, AV54CapaLinGenFiltro, A1531CapaLinGen, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Sets the grid's row editors to read-only before the grid is started.
      /// </summary>
      protected void before_start_formulas( )
      {
         // Clears the context error code before the control properties are set.
         context.Gx_err = 0;
         edtavCapalinfrd_Enabled = 0;
         // The last argument is the negation of bGXsfl_39_Refreshing, so how the change is pushed
         // depends on whether grid 39 is being refreshed. Every AssignProp call below follows the
         // same pattern.
         AssignProp(sPrefix, false, edtavCapalinfrd_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapalinfrd_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCapacabid_Enabled = 0;
         AssignProp(sPrefix, false, edtavCapacabid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapacabid_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCapalinid_Enabled = 0;
         AssignProp(sPrefix, false, edtavCapalinid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapalinid_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCurid_Enabled = 0;
         AssignProp(sPrefix, false, edtavCurid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCurid_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCurnom_Enabled = 0;
         AssignProp(sPrefix, false, edtavCurnom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCurnom_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCapalincarid_Enabled = 0;
         AssignProp(sPrefix, false, edtavCapalincarid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapalincarid_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCapalindescar_Enabled = 0;
         AssignProp(sPrefix, false, edtavCapalindescar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapalindescar_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         // The dynamic combo, the combo box and the check box keep Enabled on the control object
         // rather than in a separate _Enabled field.
         dynavCapalinarid.Enabled = 0;
         AssignProp(sPrefix, false, dynavCapalinarid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynavCapalinarid.Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCapalinardesc_Enabled = 0;
         AssignProp(sPrefix, false, edtavCapalinardesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapalinardesc_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavAreadepto_Enabled = 0;
         AssignProp(sPrefix, false, edtavAreadepto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavAreadepto_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCapalindepid_Enabled = 0;
         AssignProp(sPrefix, false, edtavCapalindepid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapalindepid_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCapalinddep_Enabled = 0;
         AssignProp(sPrefix, false, edtavCapalinddep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapalinddep_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         cmbavCurmodalidad.Enabled = 0;
         AssignProp(sPrefix, false, cmbavCurmodalidad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCurmodalidad.Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavEstadoorden_Enabled = 0;
         AssignProp(sPrefix, false, edtavEstadoorden_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEstadoorden_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavEstadodescripcion_Enabled = 0;
         AssignProp(sPrefix, false, edtavEstadodescripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEstadodescripcion_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCantidaddestinatarios_Enabled = 0;
         AssignProp(sPrefix, false, edtavCantidaddestinatarios_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCantidaddestinatarios_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCapalinalcance_Enabled = 0;
         AssignProp(sPrefix, false, edtavCapalinalcance_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapalinalcance_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCapalinpresup_Enabled = 0;
         AssignProp(sPrefix, false, edtavCapalinpresup_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCapalinpresup_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         chkavCurinterno.Enabled = 0;
         AssignProp(sPrefix, false, chkavCurinterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCurinterno.Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCuranotacion_Enabled = 0;
         AssignProp(sPrefix, false, edtavCuranotacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCuranotacion_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         // Called after all the Enabled changes.
         fix_multi_value_controls( ) ;
      }
   }
}
