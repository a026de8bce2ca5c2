/*
 * Loads and prepares one record of the component's data. Defaults come from parameter procedures,
 * a row is fetched by FunId through cursor 8, and derived values are computed for display.
 * standaloneNotModal fills the AV defaults and a proposed new number, which standaloneModal uses
 * to prefill blank fields when inserting and to decide which controls are enabled or hidden.
 * Load2V42 copies the fetched columns and their null flags into the A fields, records them in the
 * Z fields through ZM2V42(-48), and always finishes with OnLoadActions2V42, which rebuilds the
 * combined name fields, the age and the AV copies of the O values. Each AssignAttri or AssignProp
 * call sends a changed value or control property to the client under sPrefix.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Http;
using System.Web.SessionState;

namespace GeneXus.Programs {
public partial class fundatpers : GeneXus.Http.GXWebComponent , IRequiresSessionState
{
   /// <summary>
   /// Copies values into the Z fields, chosen by GX_JID. With 48 or 0 it copies the updatable
   /// columns, and with -48 it copies those plus FunId and the related Lcl, Pai and Dpt ids and
   /// names. For 48 or 0 outside insert mode the source is element 0 of the T002V3 buffers, so
   /// those buffers must already hold a fetched row; in insert mode the source is the current A
   /// fields.
   /// </summary>
   protected void ZM2V42( short GX_JID )
   {
      if ( ( GX_JID == 48 ) || ( GX_JID == 0 ) )
      {
         if ( ! IsIns( ) )
         {
            Z84FunApeNom = T002V3_A84FunApeNom[0];
            Z119FunNomApe = T002V3_A119FunNomApe[0];
            Z87FunApe1 = T002V3_A87FunApe1[0];
            Z88FunApe2 = T002V3_A88FunApe2[0];
            Z85FunNom1 = T002V3_A85FunNom1[0];
            Z86FunNom2 = T002V3_A86FunNom2[0];
            Z500FunTelef = T002V3_A500FunTelef[0];
            Z1379FunCelular = T002V3_A1379FunCelular[0];
            Z534FunCp = T002V3_A534FunCp[0];
            Z535FunEmail = T002V3_A535FunEmail[0];
            Z1568FunEmailIn = T002V3_A1568FunEmailIn[0];
            Z504FunSexo = T002V3_A504FunSexo[0];
            Z503FunNacim = T002V3_A503FunNacim[0];
            Z505FunNaciona = T002V3_A505FunNaciona[0];
            Z509FunEstCivi = T002V3_A509FunEstCivi[0];
            Z1121FunDomici3 = T002V3_A1121FunDomici3[0];
            Z118FunActEgr = T002V3_A118FunActEgr[0];
            Z1119LclNacId = T002V3_A1119LclNacId[0];
            Z1130LclDomId = T002V3_A1130LclDomId[0];
         }
         else
         {
            Z84FunApeNom = A84FunApeNom;
            Z119FunNomApe = A119FunNomApe;
            Z87FunApe1 = A87FunApe1;
            Z88FunApe2 = A88FunApe2;
            Z85FunNom1 = A85FunNom1;
            Z86FunNom2 = A86FunNom2;
            Z500FunTelef = A500FunTelef;
            Z1379FunCelular = A1379FunCelular;
            Z534FunCp = A534FunCp;
            Z535FunEmail = A535FunEmail;
            Z1568FunEmailIn = A1568FunEmailIn;
            Z504FunSexo = A504FunSexo;
            Z503FunNacim = A503FunNacim;
            Z505FunNaciona = A505FunNaciona;
            Z509FunEstCivi = A509FunEstCivi;
            Z1121FunDomici3 = A1121FunDomici3;
            Z118FunActEgr = A118FunActEgr;
            Z1119LclNacId = A1119LclNacId;
            Z1130LclDomId = A1130LclDomId;
         }
      }
      // -48 is the value Load2V42 passes after a successful fetch, so the Z snapshot then matches
      // exactly what was just read, including the key and the related lookup fields.
      if ( GX_JID == -48 )
      {
         Z84FunApeNom = A84FunApeNom;
         Z119FunNomApe = A119FunNomApe;
         Z81FunId = A81FunId;
         Z87FunApe1 = A87FunApe1;
         Z88FunApe2 = A88FunApe2;
         Z85FunNom1 = A85FunNom1;
         Z86FunNom2 = A86FunNom2;
         Z500FunTelef = A500FunTelef;
         Z1379FunCelular = A1379FunCelular;
         Z534FunCp = A534FunCp;
         Z535FunEmail = A535FunEmail;
         Z1568FunEmailIn = A1568FunEmailIn;
         Z504FunSexo = A504FunSexo;
         Z503FunNacim = A503FunNacim;
         Z505FunNaciona = A505FunNaciona;
         Z509FunEstCivi = A509FunEstCivi;
         Z1121FunDomici3 = A1121FunDomici3;
         Z118FunActEgr = A118FunActEgr;
         Z1119LclNacId = A1119LclNacId;
         Z1130LclDomId = A1130LclDomId;
         Z1120LclNacNom = A1120LclNacNom;
         Z1122PaiNacId = A1122PaiNacId;
         Z1124DptNacId = A1124DptNacId;
         Z1123PaiNacNom = A1123PaiNacNom;
         Z1125DptNacNom = A1125DptNacNom;
         Z1131LclDomNom = A1131LclDomNom;
         Z1126PaiDomId = A1126PaiDomId;
         Z1128DptDomId = A1128DptDomId;
         Z1127PaiDomNom = A1127PaiDomNom;
         Z1129DptDomNom = A1129DptDomNom;
      }
   }

   /// <summary>
   /// Runs the setup that does not depend on the mode. It fetches a number into AV34nro through
   /// pbuscnrofunc and reads three defaults through pparamlee, each call passing "Default" plus a
   /// key.
   /// </summary>
   protected void standaloneNotModal( )
   {
      new pbuscnrofunc(context ).execute( ref  AV34nro) ;
      AssignAttri(sPrefix, false, "AV34nro", StringUtil.LTrimStr( (decimal)(AV34nro), 9, 0));
      // The GXt_ temporaries go by ref and pparamlee may write back into them, so each one is set
      // again right before its call instead of being reused.
      GXt_char8 = "Default";
      GXt_char7 = "Sexo";
      GXt_int9 = 0;
      // AV30ParValorNum and AV29ParValorFec are outputs shared by all three calls, so after the
      // last call they hold only the values returned for "EstCivil".
      new pparamlee(context ).execute( ref  GXt_char8, ref  GXt_char7, ref  GXt_int9, ref  AV28FunSexo, ref  AV30ParValorNum, ref  AV29ParValorFec) ;
      AssignAttri(sPrefix, false, "AV28FunSexo", AV28FunSexo);
      // LTrimStr with 18 digits and 5 decimals renders, for example, 2.5 as "2.50000" with the
      // leading blanks removed.
      AssignAttri(sPrefix, false, "AV30ParValorNum", StringUtil.LTrimStr( AV30ParValorNum, 18, 5));
      // This date picture has a two-digit year, unlike the "99/99/9999" used for the birth dates
      // below.
      AssignAttri(sPrefix, false, "AV29ParValorFec", context.localUtil.Format(AV29ParValorFec, "99/99/99"));
      GXt_char5 = "Default";
      GXt_char4 = "Nacionali";
      GXt_int6 = 0;
      new pparamlee(context ).execute( ref  GXt_char5, ref  GXt_char4, ref  GXt_int6, ref  AV27FunNacionalidad, ref  AV30ParValorNum, ref  AV29ParValorFec) ;
      AssignAttri(sPrefix, false, "AV27FunNacionalidad", AV27FunNacionalidad);
      AssignAttri(sPrefix, false, "AV30ParValorNum", StringUtil.LTrimStr( AV30ParValorNum, 18, 5));
      AssignAttri(sPrefix, false, "AV29ParValorFec", context.localUtil.Format(AV29ParValorFec, "99/99/99"));
      GXt_char2 = "Default";
      GXt_char1 = "EstCivil";
      GXt_int3 = 0;
      new pparamlee(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV26FunEstCivil, ref  AV30ParValorNum, ref  AV29ParValorFec) ;
      AssignAttri(sPrefix, false, "AV26FunEstCivil", AV26FunEstCivil);
      AssignAttri(sPrefix, false, "AV30ParValorNum", StringUtil.LTrimStr( AV30ParValorNum, 18, 5));
      AssignAttri(sPrefix, false, "AV29ParValorFec", context.localUtil.Format(AV29ParValorFec, "99/99/99"));
      // Every default in standaloneModal requires Gx_BScreen to be 0, so resetting it here lets
      // those defaults apply.
      Gx_BScreen = 0;
      AssignAttri(sPrefix, false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
   }

   /// <summary>
   /// Sets mode-dependent state. It relies on AV28FunSexo, AV26FunEstCivil, AV27FunNacionalidad and
   /// AV34nro having been filled by standaloneNotModal; otherwise blank fields would receive empty
   /// defaults.
   /// </summary>
   protected void standaloneModal( )
   {
      // FunId can be edited only when inserting, because in the other modes it is the key Load2V42
      // fetches by.
      if ( ! IsIns( ) )
      {
         edtFunId_Enabled = 0;
         AssignProp(sPrefix, false, edtFunId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunId_Enabled), 5, 0), true);
      }
      else
      {
         edtFunId_Enabled = 1;
         AssignProp(sPrefix, false, edtFunId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunId_Enabled), 5, 0), true);
      }
      if ( ! ( IsIns( ) ) )
      {
         edtFunId_Enabled = 0;
         AssignProp(sPrefix, false, edtFunId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunId_Enabled), 5, 0), true);
      }
      // In display mode ("DSP") Button1 is disabled, and every other mode enables it.
      if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
      {
         bttButton1_Enabled = 0;
         AssignProp(sPrefix, false, bttButton1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton1_Enabled), 5, 0), true);
      }
      else
      {
         bttButton1_Enabled = 1;
         AssignProp(sPrefix, false, bttButton1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton1_Enabled), 5, 0), true);
      }
      // Defaults fill only empty fields. RTrim turns "   " into "", so a field of blanks counts as
      // empty and receives "A", while a field already holding "E" keeps it. Setting the n flag to
      // false marks the value as not null.
      if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A118FunActEgr)) && ( Gx_BScreen == 0 ) )
      {
         A118FunActEgr = "A";
         n118FunActEgr = false;
         AssignAttri(sPrefix, false, "A118FunActEgr", A118FunActEgr);
      }
      if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A504FunSexo)) && ( Gx_BScreen == 0 ) )
      {
         A504FunSexo = AV28FunSexo;
         n504FunSexo = false;
         AssignAttri(sPrefix, false, "A504FunSexo", A504FunSexo);
      }
      if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A509FunEstCivi)) && ( Gx_BScreen == 0 ) )
      {
         A509FunEstCivi = AV26FunEstCivil;
         n509FunEstCivi = false;
         AssignAttri(sPrefix, false, "A509FunEstCivi", A509FunEstCivi);
      }
      if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A505FunNaciona)) && ( Gx_BScreen == 0 ) )
      {
         A505FunNaciona = AV27FunNacionalidad;
         n505FunNaciona = false;
         AssignAttri(sPrefix, false, "A505FunNaciona", A505FunNaciona);
      }
      // Outside insert mode the key always comes from AV8FunId. In insert mode AV34nro is proposed
      // only while FunId is still 0, so a number already entered is kept. For example, FunId 0
      // with AV34nro 57 gives FunId 57.
      if ( ! IsIns( ) )
      {
         A81FunId = AV8FunId;
         n81FunId = false;
         AssignAttri(sPrefix, false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
      }
      else
      {
         if ( IsIns( )  && (0==A81FunId) && ( Gx_BScreen == 0 ) )
         {
            A81FunId = AV34nro;
            n81FunId = false;
            AssignAttri(sPrefix, false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
         }
      }
      // This block tests Gx_mode against "INS" rather than calling IsIns(). When the status is
      // "E", both the age edit and its label are hidden; nothing here makes them visible again.
      if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
      {
         if ( StringUtil.StrCmp(A118FunActEgr, "E") == 0 )
         {
            edtFunEdad_Visible = 0;
            AssignProp(sPrefix, false, edtFunEdad_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtFunEdad_Visible), 5, 0), true);
         }
         if ( StringUtil.StrCmp(A118FunActEgr, "E") == 0 )
         {
            lblLbledad_Visible = 0;
            AssignProp(sPrefix, false, lblLbledad_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblLbledad_Visible), 5, 0), true);
         }
         // The AV..A variables take the O fields, which this code never updates, so the defaults
         // just written to the A fields are not reflected in them.
         AV36AFunActEgr = O118FunActEgr;
         AssignAttri(sPrefix, false, "AV36AFunActEgr", AV36AFunActEgr);
         AV48AFunSexo = O504FunSexo;
         AssignAttri(sPrefix, false, "AV48AFunSexo", AV48AFunSexo);
         AV43AFunEstCivil = O509FunEstCivi;
         AssignAttri(sPrefix, false, "AV43AFunEstCivil", AV43AFunEstCivil);
         AV45AFunNacionalidad = O505FunNaciona;
         AssignAttri(sPrefix, false, "AV45AFunNacionalidad", AV45AFunNacionalidad);
      }
   }

   /// <summary>
   /// Fetches the row whose FunId equals A81FunId through cursor 8, passing n81FunId as its null
   /// flag. Any status other than 101 is treated as a found row. RcdFound42 is only ever set to 1
   /// here and is never cleared.
   /// </summary>
   protected void Load2V42( )
   {
      /* Using cursor T002V10 */
      pr_default.execute(8, new Object[] {n81FunId, A81FunId});
      if ( (pr_default.getStatus(8) != 101) )
      {
         RcdFound42 = 1;
         // Only element 0 of each buffer is read, so one row is expected per key. Each nullable
         // column brings its n flag with it, so a null stays distinct from an empty value.
         A84FunApeNom = T002V10_A84FunApeNom[0];
         A119FunNomApe = T002V10_A119FunNomApe[0];
         A87FunApe1 = T002V10_A87FunApe1[0];
         n87FunApe1 = T002V10_n87FunApe1[0];
         AssignAttri(sPrefix, false, "A87FunApe1", A87FunApe1);
         A88FunApe2 = T002V10_A88FunApe2[0];
         n88FunApe2 = T002V10_n88FunApe2[0];
         AssignAttri(sPrefix, false, "A88FunApe2", A88FunApe2);
         A85FunNom1 = T002V10_A85FunNom1[0];
         n85FunNom1 = T002V10_n85FunNom1[0];
         AssignAttri(sPrefix, false, "A85FunNom1", A85FunNom1);
         A86FunNom2 = T002V10_A86FunNom2[0];
         n86FunNom2 = T002V10_n86FunNom2[0];
         AssignAttri(sPrefix, false, "A86FunNom2", A86FunNom2);
         A500FunTelef = T002V10_A500FunTelef[0];
         n500FunTelef = T002V10_n500FunTelef[0];
         AssignAttri(sPrefix, false, "A500FunTelef", A500FunTelef);
         A1379FunCelular = T002V10_A1379FunCelular[0];
         AssignAttri(sPrefix, false, "A1379FunCelular", A1379FunCelular);
         A534FunCp = T002V10_A534FunCp[0];
         n534FunCp = T002V10_n534FunCp[0];
         AssignAttri(sPrefix, false, "A534FunCp", StringUtil.LTrimStr( (decimal)(A534FunCp), 8, 0));
         A535FunEmail = T002V10_A535FunEmail[0];
         n535FunEmail = T002V10_n535FunEmail[0];
         AssignAttri(sPrefix, false, "A535FunEmail", A535FunEmail);
         A1568FunEmailIn = T002V10_A1568FunEmailIn[0];
         n1568FunEmailIn = T002V10_n1568FunEmailIn[0];
         AssignAttri(sPrefix, false, "A1568FunEmailIn", A1568FunEmailIn);
         A504FunSexo = T002V10_A504FunSexo[0];
         n504FunSexo = T002V10_n504FunSexo[0];
         AssignAttri(sPrefix, false, "A504FunSexo", A504FunSexo);
         A503FunNacim = T002V10_A503FunNacim[0];
         n503FunNacim = T002V10_n503FunNacim[0];
         AssignAttri(sPrefix, false, "A503FunNacim", context.localUtil.Format(A503FunNacim, "99/99/9999"));
         // The names of related rows are read together with the row. PaiNacNom and DptNacNom are
         // sent to the client, while LclNacNom is only kept for OnLoadActions2V42, which exposes
         // it through h1119LclNacId.
         A1123PaiNacNom = T002V10_A1123PaiNacNom[0];
         AssignAttri(sPrefix, false, "A1123PaiNacNom", A1123PaiNacNom);
         A1125DptNacNom = T002V10_A1125DptNacNom[0];
         AssignAttri(sPrefix, false, "A1125DptNacNom", A1125DptNacNom);
         A1120LclNacNom = T002V10_A1120LclNacNom[0];
         A505FunNaciona = T002V10_A505FunNaciona[0];
         n505FunNaciona = T002V10_n505FunNaciona[0];
         AssignAttri(sPrefix, false, "A505FunNaciona", A505FunNaciona);
         A509FunEstCivi = T002V10_A509FunEstCivi[0];
         n509FunEstCivi = T002V10_n509FunEstCivi[0];
         AssignAttri(sPrefix, false, "A509FunEstCivi", A509FunEstCivi);
         A1121FunDomici3 = T002V10_A1121FunDomici3[0];
         n1121FunDomici3 = T002V10_n1121FunDomici3[0];
         AssignAttri(sPrefix, false, "A1121FunDomici3", A1121FunDomici3);
         A1127PaiDomNom = T002V10_A1127PaiDomNom[0];
         AssignAttri(sPrefix, false, "A1127PaiDomNom", A1127PaiDomNom);
         A1129DptDomNom = T002V10_A1129DptDomNom[0];
         AssignAttri(sPrefix, false, "A1129DptDomNom", A1129DptDomNom);
         A1131LclDomNom = T002V10_A1131LclDomNom[0];
         A118FunActEgr = T002V10_A118FunActEgr[0];
         n118FunActEgr = T002V10_n118FunActEgr[0];
         AssignAttri(sPrefix, false, "A118FunActEgr", A118FunActEgr);
         A1119LclNacId = T002V10_A1119LclNacId[0];
         n1119LclNacId = T002V10_n1119LclNacId[0];
         AssignAttri(sPrefix, false, "A1119LclNacId", StringUtil.LTrimStr( (decimal)(A1119LclNacId), 6, 0));
         A1130LclDomId = T002V10_A1130LclDomId[0];
         n1130LclDomId = T002V10_n1130LclDomId[0];
         AssignAttri(sPrefix, false, "A1130LclDomId", StringUtil.LTrimStr( (decimal)(A1130LclDomId), 6, 0));
         // These related ids are kept in memory only and are not sent to the client; ZM2V42(-48)
         // records them in the Z fields.
         A1122PaiNacId = T002V10_A1122PaiNacId[0];
         A1124DptNacId = T002V10_A1124DptNacId[0];
         A1126PaiDomId = T002V10_A1126PaiDomId[0];
         A1128DptDomId = T002V10_A1128DptDomId[0];
         // The snapshot is taken after every column is in place; taking it any earlier would
         // record stale values.
         ZM2V42( -48) ;
      }
      // The cursor is closed on both paths. OnLoadActions2V42 runs even when no row was found, and
      // it then works on whatever the A fields already held.
      pr_default.close(8);
      OnLoadActions2V42( ) ;
   }

   /// <summary>
   /// Recomputes the values derived from the loaded fields and copies the O fields into the AV..A
   /// variables for the client.
   /// </summary>
   protected void OnLoadActions2V42( )
   {
      // The name parts are trimmed into temporaries before pconcatnomapew, so that call cannot
      // change A85FunNom1 through A88FunApe2. Its result comes back through the fifth argument,
      // which starts as the current A119FunNomApe.
      GXt_char8 = A119FunNomApe;
      GXt_char7 = StringUtil.Trim( A85FunNom1);
      GXt_char5 = StringUtil.Trim( A86FunNom2);
      GXt_char4 = StringUtil.Trim( A87FunApe1);
      GXt_char2 = StringUtil.Trim( A88FunApe2);
      new pconcatnomapew(context ).execute( ref  GXt_char7, ref  GXt_char5, ref  GXt_char4, ref  GXt_char2, ref  GXt_char8) ;
      A119FunNomApe = GXt_char8;
      AssignAttri(sPrefix, false, "A119FunNomApe", A119FunNomApe);
      GXt_char8 = A84FunApeNom;
      // pconcatapenomw receives the A fields themselves by ref, so the four parts are sent to the
      // client again afterwards in case the call changed them.
      new pconcatapenomw(context ).execute( ref  A85FunNom1, ref  A86FunNom2, ref  A87FunApe1, ref  A88FunApe2, ref  GXt_char8) ;
      AssignAttri(sPrefix, false, "A85FunNom1", A85FunNom1);
      AssignAttri(sPrefix, false, "A86FunNom2", A86FunNom2);
      AssignAttri(sPrefix, false, "A87FunApe1", A87FunApe1);
      AssignAttri(sPrefix, false, "A88FunApe2", A88FunApe2);
      A84FunApeNom = GXt_char8;
      AssignAttri(sPrefix, false, "A84FunApeNom", A84FunApeNom);
      AV37AFunApe1 = O87FunApe1;
      AssignAttri(sPrefix, false, "AV37AFunApe1", AV37AFunApe1);
      AV38AFunApe2 = O88FunApe2;
      AssignAttri(sPrefix, false, "AV38AFunApe2", AV38AFunApe2);
      AV46AFunNom1 = O85FunNom1;
      AssignAttri(sPrefix, false, "AV46AFunNom1", AV46AFunNom1);
      AV47AFunNom2 = O86FunNom2;
      AssignAttri(sPrefix, false, "AV47AFunNom2", AV47AFunNom2);
      AV49AFunTelef = O500FunTelef;
      AssignAttri(sPrefix, false, "AV49AFunTelef", AV49AFunTelef);
      AV39AFunCelular = O1379FunCelular;
      AssignAttri(sPrefix, false, "AV39AFunCelular", AV39AFunCelular);
      AV40AFunCP = O534FunCp;
      AssignAttri(sPrefix, false, "AV40AFunCP", StringUtil.LTrimStr( (decimal)(AV40AFunCP), 8, 0));
      AV42AFunEmail = O535FunEmail;
      AssignAttri(sPrefix, false, "AV42AFunEmail", AV42AFunEmail);
      AV76AFunEmailInst = O1568FunEmailIn;
      AssignAttri(sPrefix, false, "AV76AFunEmailInst", AV76AFunEmailInst);
      AV48AFunSexo = O504FunSexo;
      AssignAttri(sPrefix, false, "AV48AFunSexo", AV48AFunSexo);
      // The age comes from calcedad, which takes the day, month and year of A503FunNacim as
      // shorts. For example, a birth date of 15/03/1990 is passed as 15, 3 and 1990. The result is
      // shown with at most 3 digits.
      GXt_int9 = A1170FunEdad;
      new calcedad(context ).execute(  (short)(DateTimeUtil.Day( A503FunNacim)),  (short)(DateTimeUtil.Month( A503FunNacim)),  (short)(DateTimeUtil.Year( A503FunNacim)), out  GXt_int9) ;
      A1170FunEdad = GXt_int9;
      AssignAttri(sPrefix, false, "A1170FunEdad", StringUtil.LTrimStr( (decimal)(A1170FunEdad), 3, 0));
      AV44AFunNacim = O503FunNacim;
      AssignAttri(sPrefix, false, "AV44AFunNacim", context.localUtil.Format(AV44AFunNacim, "99/99/9999"));
      AV51ALclNacId = O1119LclNacId;
      AssignAttri(sPrefix, false, "AV51ALclNacId", StringUtil.LTrimStr( (decimal)(AV51ALclNacId), 6, 0));
      AV45AFunNacionalidad = O505FunNaciona;
      AssignAttri(sPrefix, false, "AV45AFunNacionalidad", AV45AFunNacionalidad);
      AV43AFunEstCivil = O509FunEstCivi;
      AssignAttri(sPrefix, false, "AV43AFunEstCivil", AV43AFunEstCivil);
      AV41AFunDomici3 = O1121FunDomici3;
      AssignAttri(sPrefix, false, "AV41AFunDomici3", AV41AFunDomici3);
      AV50ALclDomId = O1130LclDomId;
      AssignAttri(sPrefix, false, "AV50ALclDomId", StringUtil.LTrimStr( (decimal)(AV50ALclDomId), 6, 0));
      // Status "E" hides the age edit and its label, the same rule standaloneModal applies on
      // insert. Any other status leaves visibility unchanged.
      if ( StringUtil.StrCmp(A118FunActEgr, "E") == 0 )
      {
         edtFunEdad_Visible = 0;
         AssignProp(sPrefix, false, edtFunEdad_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtFunEdad_Visible), 5, 0), true);
      }
      if ( StringUtil.StrCmp(A118FunActEgr, "E") == 0 )
      {
         lblLbledad_Visible = 0;
         AssignProp(sPrefix, false, lblLbledad_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblLbledad_Visible), 5, 0), true);
      }
      AV36AFunActEgr = O118FunActEgr;
      AssignAttri(sPrefix, false, "AV36AFunActEgr", AV36AFunActEgr);
      // The h fields carry the looked-up names for LclDomId and LclNacId, which come from the
      // cursor but are never sent to the client under their own names.
      h1130LclDomId = A1131LclDomNom;
      AssignAttri(sPrefix, false, "h1130LclDomId", h1130LclDomId);
      h1119LclNacId = A1120LclNacNom;
      AssignAttri(sPrefix, false, "h1119LclNacId", h1119LclNacId);
   }
}
}
