/*
 * Moves a paging grid between pages by changing GRIDEVRESULT_nFirstRecordOnPage, the zero-based
 * offset of the first row shown, and prepares the grid's edit controls before its formulas run.
 * Each paging method computes a new offset from the record count and page size, writes it to a
 * prefixed hidden field, redraws the grid through gxgrGridevresult_refresh only in full Ajax mode,
 * and then sends the integrity footer hashes. A return of 0 means the move was made. A return of 2
 * means the page cannot move that way, or, for next page, that the end flag was set.
 */
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.HttpClient;
using GeneXus.Mail;
using System.Net.Mail;
using System.Net.Mime;
using GeneXus.Programs;
using GeneXus.Printer;
using System.Xml.Serialization;
using GxClasses.Web;
using GeneXus.Search;
namespace GeneXus.Programs {
   public partial class evresultobjwc : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Resets the offset to 0 and always returns 0, since the first page always exists.
      /// </summary>
      protected short subgridevresult_firstpage( )
      {
         GRIDEVRESULT_nFirstRecordOnPage = 0;
         // Formats the offset as text of up to 15 digits with no decimals, left-trimmed, and
         // stores it in a hidden field whose name starts with sPrefix, so several instances of
         // this component do not clash.
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDEVRESULT_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVRESULT_nFirstRecordOnPage), 15, 0, ".", "")));
         // Outside full Ajax mode the grid is not redrawn here; only the hidden field and the
         // hashes are emitted.
         if ( isFullAjaxMode( ) )
         {
            gxgrGridevresult_refresh( subGridevresult_Rows, AV38EvOCarIdFiltro, AV47Orden, AV80ObsEvaluado, AV40EvOFunIdFiltro, AV43EvRFunIdFiltro, AV36EvId, AV22SdtGlobal, AV49respuesta, AV17EvOFunIdElim, AV16EvOCarIdElim, AV18EvRFunIdElim, AV37EvIdCopiar, AV33Estado, AV98postulados, AV88ArchUpload, AV108NotificacionesEvaluaciones, AV14EvMetodo, AV66va, A81FunId, A151FunFecBaja, A129TraId, AV21PrfCorrelativo, AV65GHSinLugarTra, AV69hayCargos, AV46modo, AV125MuestraTotales, A1490EVODcArId, A1497EVODcDepId, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0;
      }

      protected short subgridevresult_nextpage( )
      {
         // The record count is taken fresh on each call rather than reused from an earlier one.
         GRIDEVRESULT_nRecordCount = subGridevresult_fnc_Recordcount( );
         // Advances only if the count fills at least one page and nEOF is 0. With 10 rows per
         // page, a count of 10 and nEOF 0, the offset moves from 0 to 10. A count of 7 returns 2
         // at once.
         if ( ( GRIDEVRESULT_nRecordCount >= subGridevresult_fnc_Recordsperpage( ) ) && ( GRIDEVRESULT_nEOF == 0 ) )
         {
            GRIDEVRESULT_nFirstRecordOnPage = (long)(GRIDEVRESULT_nFirstRecordOnPage+subGridevresult_fnc_Recordsperpage( ));
         }
         else
         {
            // This early return leaves the offset, the hidden field and the hashes untouched.
            return 2;
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDEVRESULT_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVRESULT_nFirstRecordOnPage), 15, 0, ".", "")));
         // Only next page also copies the offset onto the grid container as an object property.
         GridevresultContainer.AddObjectProperty("GRIDEVRESULT_nFirstRecordOnPage", GRIDEVRESULT_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            gxgrGridevresult_refresh( subGridevresult_Rows, AV38EvOCarIdFiltro, AV47Orden, AV80ObsEvaluado, AV40EvOFunIdFiltro, AV43EvRFunIdFiltro, AV36EvId, AV22SdtGlobal, AV49respuesta, AV17EvOFunIdElim, AV16EvOCarIdElim, AV18EvRFunIdElim, AV37EvIdCopiar, AV33Estado, AV98postulados, AV88ArchUpload, AV108NotificacionesEvaluaciones, AV14EvMetodo, AV66va, A81FunId, A151FunFecBaja, A129TraId, AV21PrfCorrelativo, AV65GHSinLugarTra, AV69hayCargos, AV46modo, AV125MuestraTotales, A1490EVODcArId, A1497EVODcDepId, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         // nEOF is read after the refresh, so an end flag set there turns a successful move into a
         // return of 2.
         return (short)(((GRIDEVRESULT_nEOF==0) ? 0 : 2));
      }

      protected short subgridevresult_previouspage( )
      {
         // Steps back one page only when at least a full page lies before the offset. With 10 rows
         // per page, offset 20 becomes 10, while offset 5 returns 2 and stays 5.
         if ( GRIDEVRESULT_nFirstRecordOnPage >= subGridevresult_fnc_Recordsperpage( ) )
         {
            GRIDEVRESULT_nFirstRecordOnPage = (long)(GRIDEVRESULT_nFirstRecordOnPage-subGridevresult_fnc_Recordsperpage( ));
         }
         else
         {
            return 2;
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDEVRESULT_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVRESULT_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridevresult_refresh( subGridevresult_Rows, AV38EvOCarIdFiltro, AV47Orden, AV80ObsEvaluado, AV40EvOFunIdFiltro, AV43EvRFunIdFiltro, AV36EvId, AV22SdtGlobal, AV49respuesta, AV17EvOFunIdElim, AV16EvOCarIdElim, AV18EvRFunIdElim, AV37EvIdCopiar, AV33Estado, AV98postulados, AV88ArchUpload, AV108NotificacionesEvaluaciones, AV14EvMetodo, AV66va, A81FunId, A151FunFecBaja, A129TraId, AV21PrfCorrelativo, AV65GHSinLugarTra, AV69hayCargos, AV46modo, AV125MuestraTotales, A1490EVODcArId, A1497EVODcDepId, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0;
      }

      protected short subgridevresult_lastpage( )
      {
         GRIDEVRESULT_nRecordCount = subGridevresult_fnc_Recordcount( );
         // Puts the offset at the start of the last page. With 10 per page, a count of 25 leaves a
         // remainder of 5, so the offset is 25 - 5 = 20. A count of 30 divides evenly, so the
         // offset is 30 - 10 = 20 instead of 30. A count of 10 or less gives 0.
         if ( GRIDEVRESULT_nRecordCount > subGridevresult_fnc_Recordsperpage( ) )
         {
            if ( (decimal)(GRIDEVRESULT_nRecordCount%(decimal)(subGridevresult_fnc_Recordsperpage( ))) == 0 )
            {
               GRIDEVRESULT_nFirstRecordOnPage = (long)(GRIDEVRESULT_nRecordCount-subGridevresult_fnc_Recordsperpage( ));
            }
            else
            {
               GRIDEVRESULT_nFirstRecordOnPage = (long)(GRIDEVRESULT_nRecordCount-(GRIDEVRESULT_nRecordCount%(decimal)(subGridevresult_fnc_Recordsperpage( ))));
            }
         }
         else
         {
            GRIDEVRESULT_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDEVRESULT_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVRESULT_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridevresult_refresh( subGridevresult_Rows, AV38EvOCarIdFiltro, AV47Orden, AV80ObsEvaluado, AV40EvOFunIdFiltro, AV43EvRFunIdFiltro, AV36EvId, AV22SdtGlobal, AV49respuesta, AV17EvOFunIdElim, AV16EvOCarIdElim, AV18EvRFunIdElim, AV37EvIdCopiar, AV33Estado, AV98postulados, AV88ArchUpload, AV108NotificacionesEvaluaciones, AV14EvMetodo, AV66va, A81FunId, A151FunFecBaja, A129TraId, AV21PrfCorrelativo, AV65GHSinLugarTra, AV69hayCargos, AV46modo, AV125MuestraTotales, A1490EVODcArId, A1497EVODcDepId, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0;
      }

      /// <summary>
      /// nPageNo is one-based, so page 3 with 10 rows per page gives offset 20. A page number of 0
      /// or below falls back to the first page. The method always returns 0.
      /// </summary>
      protected int subgridevresult_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRIDEVRESULT_nFirstRecordOnPage = (long)(subGridevresult_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRIDEVRESULT_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDEVRESULT_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVRESULT_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridevresult_refresh( subGridevresult_Rows, AV38EvOCarIdFiltro, AV47Orden, AV80ObsEvaluado, AV40EvOFunIdFiltro, AV43EvRFunIdFiltro, AV36EvId, AV22SdtGlobal, AV49respuesta, AV17EvOFunIdElim, AV16EvOCarIdElim, AV18EvRFunIdElim, AV37EvIdCopiar, AV33Estado, AV98postulados, AV88ArchUpload, AV108NotificacionesEvaluaciones, AV14EvMetodo, AV66va, A81FunId, A151FunFecBaja, A129TraId, AV21PrfCorrelativo, AV65GHSinLugarTra, AV69hayCargos, AV46modo, AV125MuestraTotales, A1490EVODcArId, A1497EVODcDepId, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0;
      }

      /// <summary>
      /// Clears the context error code, then sets eight grid and filter edit controls to read-only
      /// before the formulas run.
      /// </summary>
      protected void before_start_formulas( )
      {
         context.Gx_err = 0;
         edtavEvofunapenomfiltro_Enabled = 0;
         // Each AssignProp call mirrors the field's Enabled value onto the named client control.
         // The last argument is true here, but for the description and score controls it is
         // !bGXsfl_90_Refreshing.
         AssignProp(sPrefix, false, edtavEvofunapenomfiltro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvofunapenomfiltro_Enabled), 5, 0), true);
         edtavEvrfunapenomfiltro_Enabled = 0;
         AssignProp(sPrefix, false, edtavEvrfunapenomfiltro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvrfunapenomfiltro_Enabled), 5, 0), true);
         edtavEvrcardesc_Enabled = 0;
         AssignProp(sPrefix, false, edtavEvrcardesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvrcardesc_Enabled), 5, 0), !bGXsfl_90_Refreshing);
         edtavPuntaje_Enabled = 0;
         AssignProp(sPrefix, false, edtavPuntaje_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPuntaje_Enabled), 5, 0), !bGXsfl_90_Refreshing);
         edtavSinevaluar_Enabled = 0;
         AssignProp(sPrefix, false, edtavSinevaluar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSinevaluar_Enabled), 5, 0), true);
         edtavAmedioevaluar_Enabled = 0;
         AssignProp(sPrefix, false, edtavAmedioevaluar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavAmedioevaluar_Enabled), 5, 0), true);
         edtavEvaluados_Enabled = 0;
         AssignProp(sPrefix, false, edtavEvaluados_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvaluados_Enabled), 5, 0), true);
         edtavTotal_Enabled = 0;
         AssignProp(sPrefix, false, edtavTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotal_Enabled), 5, 0), true);
         // Runs after every Enabled flag has been set and assigned.
         fix_multi_value_controls( ) ;
      }
   }
}
