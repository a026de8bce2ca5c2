/*
 * Loads, browses and saves records of one table keyed by A1265EvId, as button and navigation
 * handlers of the evaluacio web component. getByPrimaryKey runs cursor 1 and copies each column
 * into its A field, each nullable column's flag into its n field and each value into an O field,
 * sending every value to the client under sPrefix. It also records the loaded key in Z1265EvId and
 * the outcome in RcdFound127. btn_enter and btn_delete read those two values to choose between
 * insert, update, delete or an error. move_next and move_previous scan cursors 6 and 7 to step
 * A1265EvId to a neighbouring key.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;

namespace GeneXus.Programs
{
public partial class evaluacio : GXWebComponent, System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// When cursor 1 returns a row, the record is copied in and RcdFound127 becomes 1. Otherwise
   /// RcdFound127 becomes 0 and the non-key fields are reset. Cursor 1 is closed on both paths.
   /// </summary>
   protected void getByPrimaryKey( )
   {
      /* Using cursor T003P3 */
      pr_default.execute(1, new Object[] {A1265EvId});
      // A status other than 101 is taken to mean the cursor returned a row.
      if ( (pr_default.getStatus(1) != 101) )
      {
         ZM3P127( 64) ;
         RcdFound127 = 1 ;
         A1265EvId = T003P3_A1265EvId[0] ;
         A1423EvCantMaxP = T003P3_A1423EvCantMaxP[0] ;
         // LTrimStr with 3 digits and 0 decimals sends the number without leading spaces, for
         // example 25 becomes "25". Dates below go out in the "99/99/99" layout.
         AssignAttri(sPrefix, false, "A1423EvCantMaxP", StringUtil.LTrimStr( (decimal)(A1423EvCantMaxP), 3, 0));
         A1266EvNom = T003P3_A1266EvNom[0] ;
         AssignAttri(sPrefix, false, "A1266EvNom", A1266EvNom);
         A1269EvDesc = T003P3_A1269EvDesc[0] ;
         AssignAttri(sPrefix, false, "A1269EvDesc", A1269EvDesc);
         A1267EvFecIni = T003P3_A1267EvFecIni[0] ;
         AssignAttri(sPrefix, false, "A1267EvFecIni", context.localUtil.Format(A1267EvFecIni, "99/99/99"));
         A1268EvFecFin = T003P3_A1268EvFecFin[0] ;
         AssignAttri(sPrefix, false, "A1268EvFecFin", context.localUtil.Format(A1268EvFecFin, "99/99/99"));
         A1270EvIngIni = T003P3_A1270EvIngIni[0] ;
         AssignAttri(sPrefix, false, "A1270EvIngIni", context.localUtil.Format(A1270EvIngIni, "99/99/99"));
         A1271EvIngFin = T003P3_A1271EvIngFin[0] ;
         AssignAttri(sPrefix, false, "A1271EvIngFin", context.localUtil.Format(A1271EvIngFin, "99/99/99"));
         A1467EvCNFecIni = T003P3_A1467EvCNFecIni[0] ;
         // Nullable columns also carry an n flag read from the same row, kept beside the value.
         n1467EvCNFecIni = T003P3_n1467EvCNFecIni[0] ;
         AssignAttri(sPrefix, false, "A1467EvCNFecIni", context.localUtil.Format(A1467EvCNFecIni, "99/99/99"));
         A1468EvCNFecFin = T003P3_A1468EvCNFecFin[0] ;
         n1468EvCNFecFin = T003P3_n1468EvCNFecFin[0] ;
         AssignAttri(sPrefix, false, "A1468EvCNFecFin", context.localUtil.Format(A1468EvCNFecFin, "99/99/99"));
         A1469EvSegFecIn = T003P3_A1469EvSegFecIn[0] ;
         n1469EvSegFecIn = T003P3_n1469EvSegFecIn[0] ;
         AssignAttri(sPrefix, false, "A1469EvSegFecIn", context.localUtil.Format(A1469EvSegFecIn, "99/99/99"));
         A1470EvSegFecFi = T003P3_A1470EvSegFecFi[0] ;
         n1470EvSegFecFi = T003P3_n1470EvSegFecFi[0] ;
         AssignAttri(sPrefix, false, "A1470EvSegFecFi", context.localUtil.Format(A1470EvSegFecFi, "99/99/99"));
         A1272EvMetodo = T003P3_A1272EvMetodo[0] ;
         AssignAttri(sPrefix, false, "A1272EvMetodo", StringUtil.LTrimStr( (decimal)(A1272EvMetodo), 2, 0));
         A1313EvPublicar = T003P3_A1313EvPublicar[0] ;
         AssignAttri(sPrefix, false, "A1313EvPublicar", A1313EvPublicar);
         A1374EvIncObser = T003P3_A1374EvIncObser[0] ;
         // Str with width 1 and 0 decimals pads to one character, so 1 becomes "1".
         AssignAttri(sPrefix, false, "A1374EvIncObser", StringUtil.Str( (decimal)(A1374EvIncObser), 1, 0));
         A1375EvIncPunto = T003P3_A1375EvIncPunto[0] ;
         AssignAttri(sPrefix, false, "A1375EvIncPunto", StringUtil.Str( (decimal)(A1375EvIncPunto), 1, 0));
         A1376EvIncRecom = T003P3_A1376EvIncRecom[0] ;
         AssignAttri(sPrefix, false, "A1376EvIncRecom", StringUtil.Str( (decimal)(A1376EvIncRecom), 1, 0));
         A1431EvObsEvalu = T003P3_A1431EvObsEvalu[0] ;
         AssignAttri(sPrefix, false, "A1431EvObsEvalu", StringUtil.Str( (decimal)(A1431EvObsEvalu), 1, 0));
         A1432EvFecIngDO = T003P3_A1432EvFecIngDO[0] ;
         AssignAttri(sPrefix, false, "A1432EvFecIngDO", context.localUtil.Format(A1432EvFecIngDO, "99/99/99"));
         A1433EvFecIngHO = T003P3_A1433EvFecIngHO[0] ;
         AssignAttri(sPrefix, false, "A1433EvFecIngHO", context.localUtil.Format(A1433EvFecIngHO, "99/99/99"));
         A1435EvAutEDFec = T003P3_A1435EvAutEDFec[0] ;
         AssignAttri(sPrefix, false, "A1435EvAutEDFec", context.localUtil.Format(A1435EvAutEDFec, "99/99/99"));
         A1436EvAutEHFec = T003P3_A1436EvAutEHFec[0] ;
         AssignAttri(sPrefix, false, "A1436EvAutEHFec", context.localUtil.Format(A1436EvAutEHFec, "99/99/99"));
         A1443EvComentar = T003P3_A1443EvComentar[0] ;
         AssignAttri(sPrefix, false, "A1443EvComentar", A1443EvComentar);
         A1445EvFunExcel = T003P3_A1445EvFunExcel[0] ;
         AssignAttri(sPrefix, false, "A1445EvFunExcel", A1445EvFunExcel);
         A1446EvJuicioGl = T003P3_A1446EvJuicioGl[0] ;
         AssignAttri(sPrefix, false, "A1446EvJuicioGl", A1446EvJuicioGl);
         A1471EvIncSegui = T003P3_A1471EvIncSegui[0] ;
         n1471EvIncSegui = T003P3_n1471EvIncSegui[0] ;
         AssignAttri(sPrefix, false, "A1471EvIncSegui", StringUtil.Str( (decimal)(A1471EvIncSegui), 1, 0));
         A1489EvPostular = T003P3_A1489EvPostular[0] ;
         n1489EvPostular = T003P3_n1489EvPostular[0] ;
         AssignAttri(sPrefix, false, "A1489EvPostular", A1489EvPostular);
         A1422EEGId = T003P3_A1422EEGId[0] ;
         n1422EEGId = T003P3_n1422EEGId[0] ;
         AssignAttri(sPrefix, false, "A1422EEGId", StringUtil.LTrimStr( (decimal)(A1422EEGId), 4, 0));
         // The O fields keep the values as loaded, and each is sent to the client again.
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
         // The null flag read for A1422EEGId is overridden here, so after a load n1422EEGId is
         // always false.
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
         // The loaded key is kept in Z1265EvId. btn_enter and btn_delete compare A1265EvId with it
         // to detect a key edited after loading.
         Z1265EvId = A1265EvId;
         // The mode is saved and set to "DSP" for Load3P127, then restored afterwards whether or
         // not loading failed.
         sMode127 = Gx_mode;
         Gx_mode = "DSP";
         AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
         Load3P127( ) ;
         // If Load3P127 raises an error, the row counts as not found and its non-key fields are
         // reset.
         if ( AnyError == 1 )
         {
            RcdFound127 = 0;
            InitializeNonKey3P127( ) ;
         }
         Gx_mode = sMode127;
         AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
      }
      else
      {
         // When no row exists, non-key fields are reset and standaloneModal runs under "DSP"
         // before the saved mode is restored.
         RcdFound127 = 0;
         InitializeNonKey3P127( ) ;
         sMode127 = Gx_mode;
         Gx_mode = "DSP";
         AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
         standaloneModal( ) ;
         Gx_mode = sMode127;
         AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
      }
      pr_default.close(1);
   }

   /// <summary>
   /// GetKey3P127 runs before the lookup, so the fetch uses whatever key it leaves in A1265EvId.
   /// </summary>
   protected void getEqualNoModal( )
   {
      GetKey3P127( ) ;
      getByPrimaryKey( ) ;
   }

   /// <summary>
   /// This is a forward scan. Rows with keys below the current one are skipped, and the first
   /// remaining row is taken only if its key is strictly greater. For example, if rows arrive as 3
   /// and 8 and the current key is 5, 3 is skipped and A1265EvId becomes 8. If the first remaining
   /// row equals 5, nothing moves and RcdFound127 stays 0.
   /// </summary>
   protected void move_next( )
   {
      RcdFound127 = 0;
      /* Using cursor T003P8 */
      pr_default.execute(6, new Object[] {A1265EvId});
      if ( (pr_default.getStatus(6) != 101) )
      {
         while ( (pr_default.getStatus(6) != 101) && ( ( T003P8_A1265EvId[0] < A1265EvId ) ) )
         {
            pr_default.readNext(6);
         }
         if ( (pr_default.getStatus(6) != 101) && ( ( T003P8_A1265EvId[0] > A1265EvId ) ) )
         {
            A1265EvId = T003P8_A1265EvId[0];
            RcdFound127 = 1;
         }
      }
      pr_default.close(6);
   }

   /// <summary>
   /// This mirrors move_next. Rows with keys above the current one are skipped, and the first
   /// remaining row is taken only if its key is strictly smaller. For example, if rows arrive as 8
   /// and 3 with current key 5, A1265EvId becomes 3.
   /// </summary>
   protected void move_previous( )
   {
      RcdFound127 = 0;
      /* Using cursor T003P9 */
      pr_default.execute(7, new Object[] {A1265EvId});
      if ( (pr_default.getStatus(7) != 101) )
      {
         while ( (pr_default.getStatus(7) != 101) && ( ( T003P9_A1265EvId[0] > A1265EvId ) ) )
         {
            pr_default.readNext(7);
         }
         if ( (pr_default.getStatus(7) != 101) && ( ( T003P9_A1265EvId[0] < A1265EvId ) ) )
         {
            A1265EvId = T003P9_A1265EvId[0];
            RcdFound127 = 1;
         }
      }
      pr_default.close(7);
   }

   protected void btn_enter( )
   {
      // nKeyPressed is set to 1 before any branch runs, whatever the outcome.
      nKeyPressed = 1;
      GetKey3P127( ) ;
      // In insert mode the other checks are bypassed. Focus moves to the EvNom control for the
      // insert and is cleared if the insert reports an error.
      if ( IsIns( )  )
      {
         /* Insert record */
         GX_FocusControl = edtEvNom_Internalname;
         AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         Insert3P127( ) ;
         if ( AnyError == 1 )
         {
            GX_FocusControl = "";
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
      }
      else
      {
         if ( RcdFound127 == 1 )
         {
            // A record is loaded, but its key was changed since loading. The key is put back to
            // Z1265EvId and a GXM_getbeforeupd message is queued, so neither update nor delete
            // runs.
            if ( A1265EvId != Z1265EvId )
            {
               A1265EvId = Z1265EvId;
               AssignAttri(sPrefix, false, "A1265EvId", StringUtil.LTrimStr( (decimal)(A1265EvId), 8, 0));
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
               AnyError = 1;
            }
            else if ( IsDlt( ) )
            {
               // A delete runs AfterTrn here, and AfterTrn runs once more after the branches end.
               delete( ) ;
               AfterTrn( ) ;
               GX_FocusControl = edtEvNom_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
            else
            {
               /* Update record */
               Update3P127( ) ;
               // Focus returns to EvNom after an update whether or not Update3P127 set AnyError.
               GX_FocusControl = edtEvNom_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            // No record was found, but the key differs from the last loaded key, so the entry is
            // treated as a new record and inserted.
            if ( A1265EvId != Z1265EvId )
            {
               /* Insert record */
               GX_FocusControl = edtEvNom_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               Insert3P127( ) ;
               if ( AnyError == 1 )
               {
                  GX_FocusControl = "";
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // The key is unchanged, no row is found and the mode is "UPD", so the record being
               // updated no longer exists and a GXM_recdeleted error is raised. In any other mode
               // the record is inserted instead.
               if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                  AnyError = 1;
               }
               else
               {
                  GX_FocusControl = edtEvNom_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  Insert3P127( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
      }
      AfterTrn( ) ;
      // nUserReturn is set only after an update or delete with no error, and only when sPrefix is
      // empty.
      if ( ( IsUpd( ) || IsDlt( ) ) && ( AnyError == 0 ) && ( StringUtil.Len(sPrefix) == 0 ) )
      {
         context.nUserReturn = 1;
      }
   }

   /// <summary>
   /// btn_delete uses the same key guard as btn_enter, with the GXM_getbeforedlt message, so a
   /// record can only be deleted under the key it was loaded with.
   /// </summary>
   protected void btn_delete( )
   {
      if ( A1265EvId != Z1265EvId )
      {
         A1265EvId = Z1265EvId;
         AssignAttri(sPrefix, false, "A1265EvId", StringUtil.LTrimStr( (decimal)(A1265EvId), 8, 0));
         // The queued message here has no "CandidateKeyNotFound" tag, unlike the one btn_enter
         // adds.
         GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "");
         AnyError = 1;
      }
      else
      {
         // Delete and AfterTrn run only when A1265EvId still equals Z1265EvId. Focus then returns
         // to EvNom.
         delete( ) ;
         AfterTrn( ) ;
         GX_FocusControl = edtEvNom_Internalname;
         AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
      }
   }
}
}
