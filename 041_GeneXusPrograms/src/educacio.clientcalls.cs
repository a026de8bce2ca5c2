/*
 * Serves the education page's single row: it tests the mode, reads a row by its key, carries out
 * Confirmar, fills the combo boxes, draws the form and answers the client's calls for suggests,
 * codes, descriptions and new numbers. Gx_mode ("INS", "UPD", "DLT", "DSP") steers btn_enter.
 * getByPrimaryKey switches the mode to DSP only while it loads and then puts it back. btn_enter
 * runs GetKey37111 first so that RcdFound111 is set, then compares the key with the Z copies that
 * getByPrimaryKey saved. Each client-call handler executes one pr_default cursor, writes its
 * answer with AddString and closes the same cursor. All of them share and overwrite the page's A,
 * n and gxhchits fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The pieces of the education page that its other files call and that no part holds: the mode
   /// tests, the read of a row by its key and the Confirmar button (getByPrimaryKey, getEqualNoModal,
   /// btn_enter), the combo boxes' lists, the controls' names and defaults (initialize_properties),
   /// the form body (DrawControls), and the answers to the client's calls: the suggests of a level,
   /// country, area, institution or career by what was typed (GXSGA...), the code of a description
   /// (GXHCA...), a description by its code (gxLoad_...) and the number of a new row (GX2ASAEDID...).
   /// The level, country, area, institution and career are typed by their names, as the page reads
   /// them (h1180NiId ...) and turns them into codes on Confirmar.
   /// </summary>
   public partial class educacio : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// All four mode tests compare Gx_mode with an exact upper-case code, and StrCmp returns 0
      /// only on equality. Any other text, including an empty mode, makes all four tests false, so
      /// btn_enter then takes the update/delete branch and finds no matching mode.
      /// </summary>
      protected bool IsIns( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
      }

      protected bool IsDlt( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false) ;
      }

      protected bool IsUpd( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false) ;
      }

      protected bool IsDsp( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
      }

      protected void enableDisable( )
      {
      }

      /// <summary>The page has no dynamic combo box: nothing to fill again.</summary>
      protected void dynload_actions( )
      {
      }

      protected void dyncall( String MethodName )
      {
      }

      /// <summary>The lookups that CheckExtendedTable37111 leaves open.</summary>
      protected void CloseExtendedTableCursors37111( )
      {
         pr_default.close(3);
         pr_default.close(4);
         pr_default.close(5);
         pr_default.close(6);
         pr_default.close(7);
      }

      /// <summary>
      /// The combo boxes' values, as the audit lines name them: the level's state (complete,
      /// incomplete, in course) and whether the last one passed is a year or a semester, each with
      /// an empty choice, which the page's checks ask to be filled.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbEdCompl.Name = "EDCOMPL";
         cmbEdCompl.WebTags = "";
         cmbEdCompl.addItem("", "", 0);
         cmbEdCompl.addItem("C", "Completo", 0);
         cmbEdCompl.addItem("I", "Incompleto", 0);
         cmbEdCompl.addItem("E", "Cursando", 0);
         // The test always passes here, because four items were just added. The stored value is
         // passed through getValidValue against those items before AssignAttri sends it to the
         // client.
         if ( cmbEdCompl.ItemCount > 0 )
         {
            A1187EdCompl = cmbEdCompl.getValidValue(A1187EdCompl);
            AssignAttri("", false, "A1187EdCompl", A1187EdCompl);
         }
         cmbEdUltAprTi.Name = "EDULTAPRTI";
         cmbEdUltAprTi.WebTags = "";
         cmbEdUltAprTi.addItem("", "", 0);
         // A and S are the codes that A1200EdUltAprTi stores for a year and a semester.
         cmbEdUltAprTi.addItem("A", "Año", 0);
         cmbEdUltAprTi.addItem("S", "Semestre", 0);
         if ( cmbEdUltAprTi.ItemCount > 0 )
         {
            // As with the first combo, this runs after the items are added, so the check uses the
            // full list of three.
            A1200EdUltAprTi = cmbEdUltAprTi.getValidValue(A1200EdUltAprTi);
            AssignAttri("", false, "A1200EdUltAprTi", A1200EdUltAprTi);
         }
      }

      /// <summary>Whether a row has the key (education number and employee): RcdFound111.</summary>
      protected void GetKey37111( )
      {
         /* Using cursor T003727 */
         pr_default.execute(25, new Object[] {A1182EdId, A81FunId});
         // Only the found flag is set and no column is read, so A1182EdId and A81FunId keep the
         // values the caller put in them. Cursor 25 is closed at once, so the next call can
         // execute it again.
         if ( (pr_default.getStatus(25) != 101) )
         {
            RcdFound111 = 1;
         }
         else
         {
            RcdFound111 = 0;
         }
         pr_default.close(25);
      }

      /// <summary>
      /// Reads the row of the key: its values, their O copies (the values before the user's
      /// changes, which the audit of a change compares with) and the Z copies, then the
      /// descriptions (Load37111). No row: the non-key values are cleared.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T00373 */
         pr_default.execute(1, new Object[] {A1182EdId, A81FunId});
         // Any status other than 101 is treated as a row found. Status 101 leads to the else
         // branch.
         if ( (pr_default.getStatus(1) != 101) )
         {
            // ZM37111(60) runs before the row's columns overwrite the A fields, so it still sees
            // the values they held before the read.
            ZM37111( 60) ;
            RcdFound111 = 1;
            // Each column comes from index 0 of its cursor buffer. Nullable columns also copy
            // their n null flag, so a null stays distinguishable from 0 or an empty string.
            A1182EdId = T00373_A1182EdId[0];
            AssignAttri("", false, "A1182EdId", StringUtil.LTrimStr( (decimal)(A1182EdId), 6, 0));
            A1187EdCompl = T00373_A1187EdCompl[0];
            A1183EduInsDesc = T00373_A1183EduInsDesc[0];
            A1184EduCarrDes = T00373_A1184EduCarrDes[0];
            n1184EduCarrDes = T00373_n1184EduCarrDes[0];
            A1186EdFinaliza = T00373_A1186EdFinaliza[0];
            n1186EdFinaliza = T00373_n1186EdFinaliza[0];
            A1188EdUltAprob = T00373_A1188EdUltAprob[0];
            n1188EdUltAprob = T00373_n1188EdUltAprob[0];
            A1185EdInicio = T00373_A1185EdInicio[0];
            n1185EdInicio = T00373_n1185EdInicio[0];
            A1200EdUltAprTi = T00373_A1200EdUltAprTi[0];
            A1199EdCntMatAp = T00373_A1199EdCntMatAp[0];
            n1199EdCntMatAp = T00373_n1199EdCntMatAp[0];
            A1189EdCargaHor = T00373_A1189EdCargaHor[0];
            n1189EdCargaHor = T00373_n1189EdCargaHor[0];
            A1191EdObservac = T00373_A1191EdObservac[0];
            n1191EdObservac = T00373_n1191EdObservac[0];
            A1180NiId = T00373_A1180NiId[0];
            A1173InsId = T00373_A1173InsId[0];
            A1171CarrId = T00373_A1171CarrId[0];
            n1171CarrId = T00373_n1171CarrId[0];
            A1196ArId = T00373_A1196ArId[0];
            n1196ArId = T00373_n1196ArId[0];
            A1448PaiIdEdu = T00373_A1448PaiIdEdu[0];
            n1448PaiIdEdu = T00373_n1448PaiIdEdu[0];
            O1191EdObservac = A1191EdObservac;
            O1189EdCargaHor = A1189EdCargaHor;
            O1199EdCntMatAp = A1199EdCntMatAp;
            O1200EdUltAprTi = A1200EdUltAprTi;
            O1188EdUltAprob = A1188EdUltAprob;
            O1186EdFinaliza = A1186EdFinaliza;
            O1185EdInicio = A1185EdInicio;
            O1171CarrId = A1171CarrId;
            O1187EdCompl = A1187EdCompl;
            O1173InsId = A1173InsId;
            O1196ArId = A1196ArId;
            O1180NiId = A1180NiId;
            // The country has no O copy. AV24APaiIdEdu keeps the country code as it was read.
            AV24APaiIdEdu = A1448PaiIdEdu;
            // These Z copies of the key are what btn_enter compares against. If the key changes
            // after this read, btn_enter refuses the update or delete.
            Z1182EdId = A1182EdId;
            Z81FunId = A81FunId;
            // The user's mode is saved and Load37111 runs under DSP. The mode is then restored on
            // both outcomes, so the caller always gets its own mode back.
            sMode111 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load37111( ) ;
            // If loading the descriptions fails, the row is treated as not found and its non-key
            // values are cleared. The key fields keep the values just read.
            if ( AnyError == 1 )
            {
               RcdFound111 = 0;
               InitializeNonKey37111( ) ;
            }
            Gx_mode = sMode111;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // When no row exists, the non-key values are cleared first. standaloneModal then runs
            // under DSP, in the same save-and-restore frame as the found path.
            RcdFound111 = 0;
            InitializeNonKey37111( ) ;
            sMode111 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode111;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Cursor 1 is closed on both paths, after the mode has been restored.
         pr_default.close(1);
      }

      protected void getEqualNoModal( )
      {
         // Both calls set RcdFound111. The value left afterwards is the one from getByPrimaryKey's
         // own read.
         GetKey37111( ) ;
         getByPrimaryKey( ) ;
      }

      /// <summary>Confirmar: adds, changes or deletes the row as the mode says, then After Trn.</summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         // The update/delete branch below depends on RcdFound111 from this lookup. The insert
         // branch does not use it.
         GetKey37111( ) ;
         if ( IsIns( ) )
         {
            // Focus is placed on the level edit before Insert37111. If the insert reports an
            // error, focus is cleared to an empty control name.
            GX_FocusControl = edtNiId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert37111( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound111 == 1 )
            {
               // A key that differs from its Z copy means it was edited after the row was read.
               // Only the education number is put back to its Z value. The change is refused with
               // a message bound to EDID, and AnyError stops the return below.
               if ( ( A1182EdId != Z1182EdId ) || ( A81FunId != Z81FunId ) )
               {
                  A1182EdId = Z1182EdId;
                  AssignAttri("", false, "A1182EdId", StringUtil.LTrimStr( (decimal)(A1182EdId), 6, 0));
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "EDID");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  // For a delete, AfterTrn runs here, right after delete(). The IsDlt test further
                  // down skips it for DLT, so it runs only once.
                  delete( ) ;
                  AfterTrn( ) ;
               }
               else
               {
                  /* Update record */
                  Update37111( ) ;
               }
            }
            else
            {
               // In update, delete or display mode, a key with no row is reported with
               // GXM_recdeleted and marked as an error.
               GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "EDID");
               AnyError = 1;
            }
         }
         // AfterTrn runs for every mode except DLT, including DSP and including after an error in
         // the branches above.
         if ( ! IsDlt( ) )
         {
            AfterTrn( ) ;
         }
         // nUserReturn is set only when an insert, update or delete ended with AnyError at 0. A
         // failed change or a display leaves it unset.
         if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>The levels of the education type whose description holds what was typed.</summary>
      protected void GXSGANIID370( String AV9TipoEdu ,
                                   String A1181NiDesc )
      {
         // The trimmed text is padded with % up to the description's 20 characters. For example,
         // "Uni" becomes "Uni" followed by 17 '%', and an empty text becomes 20 '%'. AV9TipoEdu
         // goes to the cursor as a second parameter.
         l1181NiDesc = StringUtil.PadR( StringUtil.RTrim( A1181NiDesc), 20, "%");
         /* Using cursor T003744 */
         pr_default.execute(42, new Object[] {l1181NiDesc, AV9TipoEdu});
         AddString( "[") ;
         gxhchits = 0;
         // Each row adds one quoted, right-trimmed, JS-escaped description. gxhchits only decides
         // the comma before every item but the first, so two rows give ["a","b"] and no row gives
         // [].
         while ( (pr_default.getStatus(42) != 101) )
         {
            AddString( ((gxhchits>0) ? "," : "")+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( T003744_A1181NiDesc[0]))+"\"") ;
            gxhchits = (short)(gxhchits+1);
            pr_default.readNext(42);
         }
         pr_default.close(42);
         AddString( "]") ;
      }

      protected void GXSGAPAIIDEDU370( String A1449PaiNomEdu )
      {
         // This works like the level's suggest but has no type filter. The typed country name is
         // padded with % to 50 characters, the width of the country edit in DrawControls.
         l1449PaiNomEdu = StringUtil.PadR( StringUtil.RTrim( A1449PaiNomEdu), 50, "%");
         /* Using cursor T003745 */
         pr_default.execute(43, new Object[] {l1449PaiNomEdu});
         AddString( "[") ;
         gxhchits = 0;
         while ( (pr_default.getStatus(43) != 101) )
         {
            AddString( ((gxhchits>0) ? "," : "")+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( T003745_A1449PaiNomEdu[0]))+"\"") ;
            gxhchits = (short)(gxhchits+1);
            pr_default.readNext(43);
         }
         pr_default.close(43);
         AddString( "]") ;
      }

      protected void GXSGAARID370( String A1197ArDesc )
      {
         // The area name is padded with % to 25 characters, matching the area edit's width. The
         // answer is built the same way as the level's.
         l1197ArDesc = StringUtil.PadR( StringUtil.RTrim( A1197ArDesc), 25, "%");
         /* Using cursor T003746 */
         pr_default.execute(44, new Object[] {l1197ArDesc});
         AddString( "[") ;
         gxhchits = 0;
         while ( (pr_default.getStatus(44) != 101) )
         {
            AddString( ((gxhchits>0) ? "," : "")+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( T003746_A1197ArDesc[0]))+"\"") ;
            gxhchits = (short)(gxhchits+1);
            pr_default.readNext(44);
         }
         pr_default.close(44);
         AddString( "]") ;
      }

      protected void GXSGAINSID370( String A1174InsDesc )
      {
         // The institution name is padded with % to 30 characters, matching the institution edit's
         // width. The answer is built the same way as the level's.
         l1174InsDesc = StringUtil.PadR( StringUtil.RTrim( A1174InsDesc), 30, "%");
         /* Using cursor T003747 */
         pr_default.execute(45, new Object[] {l1174InsDesc});
         AddString( "[") ;
         gxhchits = 0;
         while ( (pr_default.getStatus(45) != 101) )
         {
            AddString( ((gxhchits>0) ? "," : "")+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( T003747_A1174InsDesc[0]))+"\"") ;
            gxhchits = (short)(gxhchits+1);
            pr_default.readNext(45);
         }
         pr_default.close(45);
         AddString( "]") ;
      }

      protected void GXSGACARRID370( String A1172CarrDesc )
      {
         // The career name is padded with % to 60 characters, matching the career edit's width.
         // The answer is built the same way as the level's.
         l1172CarrDesc = StringUtil.PadR( StringUtil.RTrim( A1172CarrDesc), 60, "%");
         /* Using cursor T003748 */
         pr_default.execute(46, new Object[] {l1172CarrDesc});
         AddString( "[") ;
         gxhchits = 0;
         while ( (pr_default.getStatus(46) != 101) )
         {
            AddString( ((gxhchits>0) ? "," : "")+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( T003748_A1172CarrDesc[0]))+"\"") ;
            gxhchits = (short)(gxhchits+1);
            pr_default.readNext(46);
         }
         pr_default.close(46);
         AddString( "]") ;
      }

      /// <summary>The code of the level described (of the education type): one code, or none when no level or several have that description.</summary>
      protected void GXHCANIID37111( String AV9TipoEdu ,
                                     String h1180NiId )
      {
         // The typed name goes to the cursor as it is, with no % padding, so here it is looked up
         // as a whole description rather than as a pattern.
         A1181NiDesc = h1180NiId;
         /* Using cursor T003749 */
         pr_default.execute(47, new Object[] {A1181NiDesc, AV9TipoEdu});
         gxhchits = 0;
         // A1180NiId is reset first, so it stays 0 when no row comes back. With several rows it
         // holds the last row's code, but the answer ignores it then.
         A1180NiId = 0;
         while ( (pr_default.getStatus(47) != 101) )
         {
            A1180NiId = T003749_A1180NiId[0];
            gxhchits = (short)(gxhchits+1);
            pr_default.readNext(47);
         }
         pr_default.close(47);
         // Only a count of exactly one writes the code. A single level with code 7 answers ["7"],
         // while two matches or none both answer [""].
         AddString( "[\""+((gxhchits==1) ? StringUtil.LTrimStr( (decimal)(A1180NiId), 6, 0) : "")+"\"]") ;
      }

      protected void GXHCAPAIIDEDU37111( String h1448PaiIdEdu )
      {
         // This is the country's counterpart of the level lookup. The codes are text, so the reset
         // value is an empty string rather than 0.
         A1449PaiNomEdu = h1448PaiIdEdu;
         /* Using cursor T003750 */
         pr_default.execute(48, new Object[] {A1449PaiNomEdu});
         gxhchits = 0;
         A1448PaiIdEdu = "";
         while ( (pr_default.getStatus(48) != 101) )
         {
            A1448PaiIdEdu = T003750_A1448PaiIdEdu[0];
            gxhchits = (short)(gxhchits+1);
            pr_default.readNext(48);
         }
         pr_default.close(48);
         // A single code is right-trimmed and JS-escaped before it is quoted. Any other count
         // answers [""].
         AddString( "[\""+((gxhchits==1) ? GXUtil.EncodeJSConstant( StringUtil.RTrim( A1448PaiIdEdu)) : "")+"\"]") ;
      }

      protected void GXHCAARID37111( String h1196ArId )
      {
         // Area codes are numbers. The reset to 0 and the LTrimStr of six digits work as for the
         // level, so area 12 alone answers ["12"].
         A1197ArDesc = h1196ArId;
         /* Using cursor T003751 */
         pr_default.execute(49, new Object[] {A1197ArDesc});
         gxhchits = 0;
         A1196ArId = 0;
         while ( (pr_default.getStatus(49) != 101) )
         {
            A1196ArId = T003751_A1196ArId[0];
            gxhchits = (short)(gxhchits+1);
            pr_default.readNext(49);
         }
         pr_default.close(49);
         AddString( "[\""+((gxhchits==1) ? StringUtil.LTrimStr( (decimal)(A1196ArId), 6, 0) : "")+"\"]") ;
      }

      protected void GXHCAINSID37111( String h1173InsId )
      {
         // Institution codes are text. This works like the country lookup, with the same empty
         // reset and the same escaping of a single result.
         A1174InsDesc = h1173InsId;
         /* Using cursor T003752 */
         pr_default.execute(50, new Object[] {A1174InsDesc});
         gxhchits = 0;
         A1173InsId = "";
         while ( (pr_default.getStatus(50) != 101) )
         {
            A1173InsId = T003752_A1173InsId[0];
            gxhchits = (short)(gxhchits+1);
            pr_default.readNext(50);
         }
         pr_default.close(50);
         AddString( "[\""+((gxhchits==1) ? GXUtil.EncodeJSConstant( StringUtil.RTrim( A1173InsId)) : "")+"\"]") ;
      }

      protected void GXHCACARRID37111( String h1171CarrId )
      {
         // Career codes are text. This works like the institution lookup. It also overwrites the
         // page's A1171CarrId and A1172CarrDesc fields.
         A1172CarrDesc = h1171CarrId;
         /* Using cursor T003753 */
         pr_default.execute(51, new Object[] {A1172CarrDesc});
         gxhchits = 0;
         A1171CarrId = "";
         while ( (pr_default.getStatus(51) != 101) )
         {
            A1171CarrId = T003753_A1171CarrId[0];
            gxhchits = (short)(gxhchits+1);
            pr_default.readNext(51);
         }
         pr_default.close(51);
         AddString( "[\""+((gxhchits==1) ? GXUtil.EncodeJSConstant( StringUtil.RTrim( A1171CarrId)) : "")+"\"]") ;
      }

      /// <summary>The row's number: a new one (calcedid) on insert, else the one given.</summary>
      protected void GX2ASAEDID37111( int AV8EdId ,
                                      String Gx_mode ,
                                      int A81FunId )
      {
         // Gx_mode here is the parameter, which hides the page's field of that name. The client's
         // mode decides the result, and the page's own mode is not changed.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            // calcedid receives the employee and returns the number through its ref argument.
            // GXt_int1 carries A1182EdId in and the result out.
            GXt_int1 = A1182EdId;
            new calcedid(context ).execute(  A81FunId, ref  GXt_int1) ;
            A1182EdId = GXt_int1;
         }
         else
         {
            // In any other mode, such as DSP, A1182EdId keeps its current value and AV8EdId is not
            // used.
            if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
            {
               A1182EdId = AV8EdId;
            }
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         // The answer is the number as a plain integer of up to six digits, nested twice; for
         // example, 42 answers [["42"]].
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A1182EdId), 6, 0, ".", "")))+"\"") ;
         AddString( "]") ;
         AddString( "]") ;
      }

      /// <summary>The level's description and flags by its code: [["desc","formal","asks area"]], with 101 when none.</summary>
      protected void gxLoad_62( int A1180NiId )
      {
         /* Using cursor T003722 */
         pr_default.execute(20, new Object[] {A1180NiId});
         // A missing level adds the error and moves focus to the level edit. The answer is still
         // written below.
         if ( (pr_default.getStatus(20) == 101) )
         {
            GX_msglist.addItem("No existe 'Nivel de educación'.", "ForeignKeyNotFound", 1, "NIID");
            AnyError = 1;
            GX_FocusControl = edtNiId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         A1181NiDesc = T003722_A1181NiDesc[0];
         A1194NiFormal = T003722_A1194NiFormal[0];
         A1195NiPideArea = T003722_A1195NiPideArea[0];
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1181NiDesc))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1194NiFormal))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1195NiPideArea))+"\"") ;
         AddString( "]") ;
         // After a miss, a trailing 101 follows the values, giving [[...],101] instead of [[...]].
         if ( (pr_default.getStatus(20) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(20);
      }

      /// <summary>
      /// n1196ArId goes to the cursor together with the code. When no area comes back, only a
      /// non-zero code is an error, because 0 stands for no area given. The 101 marker is still
      /// appended for 0.
      /// </summary>
      protected void gxLoad_65( int A1196ArId )
      {
         /* Using cursor T003723 */
         pr_default.execute(21, new Object[] {n1196ArId, A1196ArId});
         if ( (pr_default.getStatus(21) == 101) )
         {
            if ( ! ( (0==A1196ArId) ) )
            {
               GX_msglist.addItem("No existe 'Área de conocimiento'.", "ForeignKeyNotFound", 1, "ARID");
               AnyError = 1;
               GX_FocusControl = edtArId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A1197ArDesc = T003723_A1197ArDesc[0];
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1197ArDesc))+"\"") ;
         AddString( "]") ;
         if ( (pr_default.getStatus(21) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(21);
      }

      /// <summary>
      /// The institution has no null flag and no empty-code exception, so any code with no row is
      /// reported as an error, unlike the area, career and country.
      /// </summary>
      protected void gxLoad_63( String A1173InsId )
      {
         /* Using cursor T003724 */
         pr_default.execute(22, new Object[] {A1173InsId});
         if ( (pr_default.getStatus(22) == 101) )
         {
            GX_msglist.addItem("No existe 'Institución'.", "ForeignKeyNotFound", 1, "INSID");
            AnyError = 1;
            GX_FocusControl = edtInsId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         A1174InsDesc = T003724_A1174InsDesc[0];
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1174InsDesc))+"\"") ;
         AddString( "]") ;
         if ( (pr_default.getStatus(22) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(22);
      }

      /// <summary>
      /// The career passes its null flag. A code that is empty after trimming is not reported when
      /// no row comes back, but 101 is still appended.
      /// </summary>
      protected void gxLoad_64( String A1171CarrId )
      {
         /* Using cursor T003725 */
         pr_default.execute(23, new Object[] {n1171CarrId, A1171CarrId});
         if ( (pr_default.getStatus(23) == 101) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1171CarrId)) ) )
            {
               GX_msglist.addItem("No existe 'Carrera'.", "ForeignKeyNotFound", 1, "CARRID");
               AnyError = 1;
               GX_FocusControl = edtCarrId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A1172CarrDesc = T003725_A1172CarrDesc[0];
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1172CarrDesc))+"\"") ;
         AddString( "]") ;
         if ( (pr_default.getStatus(23) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(23);
      }

      /// <summary>
      /// The country works like the career: an empty code is not an error on a miss, and any other
      /// missing code moves focus to the country edit.
      /// </summary>
      protected void gxLoad_66( String A1448PaiIdEdu )
      {
         /* Using cursor T003726 */
         pr_default.execute(24, new Object[] {n1448PaiIdEdu, A1448PaiIdEdu});
         if ( (pr_default.getStatus(24) == 101) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1448PaiIdEdu)) ) )
            {
               GX_msglist.addItem("No existe 'Pais Educacion'.", "ForeignKeyNotFound", 1, "PAIIDEDU");
               AnyError = 1;
               GX_FocusControl = edtPaiIdEdu_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A1449PaiNomEdu = T003726_A1449PaiNomEdu[0];
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1449PaiNomEdu))+"\"") ;
         AddString( "]") ;
         if ( (pr_default.getStatus(24) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(24);
      }

      /// <summary>
      /// The form: one row per field, each labelled as the audit lines name it; the level, country,
      /// area, institution and career by their names (the h... values), the institution's and the
      /// career's own text beside them (shown for "O", other), then Confirmar and Cancelar and the
      /// messages. Every control posts under its internal name; Confirmar posts EENTER.
      /// </summary>
      protected void DrawControls( )
      {
         // Three tables nest. Table1 has one row holding table2 with the fields, one holding
         // table3 with the buttons, and one with the message list. Each field row is opened by
         // DrawLabelCell and closed here after its value cell.
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         /* Level */
         DrawLabelCell( lblTextblockniid_Internalname, "Nivel", lblTextblockniid_Jsonclick, 1) ;
         context.WriteHtmlText( "<td>") ;
         // The level edit shows h1180NiId, the typed name, not the code A1180NiId. Its width of 20
         // matches the padding in GXSGANIID370.
         DrawTextEdit( edtNiId_Internalname, h1180NiId, edtNiId_Jsonclick, 1, edtNiId_Enabled, 20) ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         /* State of the level (formal education) */
         DrawLabelCell( lblTextblockedcompl_Internalname, "Nivel completo", lblTextblockedcompl_Jsonclick, lblTextblockedcompl_Visible) ;
         context.WriteHtmlText( "<td>") ;
         // The combo is drawn with the stored value. Then CurrentValue and the Values property are
         // sent, so the client's list holds the items added in init_web_controls.
         GxWebStd.gx_combobox_ctrl1( context, cmbEdCompl, cmbEdCompl_Internalname, StringUtil.RTrim( A1187EdCompl), 1, cmbEdCompl_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", cmbEdCompl.Visible, cmbEdCompl.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_Educacio.htm");
         cmbEdCompl.CurrentValue = StringUtil.RTrim( A1187EdCompl);
         AssignProp("", false, cmbEdCompl_Internalname, "Values", cmbEdCompl.ToJavascriptSource(), true);
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         /* Country */
         DrawLabelCell( lblTextblock1_Internalname, "País", lblTextblock1_Jsonclick, 1) ;
         context.WriteHtmlText( "<td>") ;
         // The country edit is 50 wide, the same length its suggest pads to.
         DrawTextEdit( edtPaiIdEdu_Internalname, h1448PaiIdEdu, edtPaiIdEdu_Jsonclick, 1, edtPaiIdEdu_Enabled, 50) ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         /* Area of knowledge */
         DrawLabelCell( lblTextblockedcompl2_Internalname, "Área de conocimiento", lblTextblockedcompl2_Jsonclick, lblTextblockedcompl2_Visible) ;
         context.WriteHtmlText( "<td>") ;
         // The area edit is 25 wide. Its label visibility comes from lblTextblockedcompl2_Visible,
         // while the edit itself is always drawn visible.
         DrawTextEdit( edtArId_Internalname, h1196ArId, edtArId_Jsonclick, 1, edtArId_Enabled, 25) ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         /* Institution, and its own text for "O" (other) */
         DrawLabelCell( lblTextblockeduinsdesc_Internalname, "Institución", lblTextblockeduinsdesc_Jsonclick, 1) ;
         context.WriteHtmlText( "<td>") ;
         // The institution name edit is always visible. The free-text edit beside it follows
         // edtEduInsDesc_Visible, which initialize_properties sets to 1.
         DrawTextEdit( edtInsId_Internalname, h1173InsId, edtInsId_Jsonclick, 1, edtInsId_Enabled, 30) ;
         context.WriteHtmlText( "&nbsp; ") ;
         DrawTextEdit( edtEduInsDesc_Internalname, A1183EduInsDesc, edtEduInsDesc_Jsonclick, edtEduInsDesc_Visible, edtEduInsDesc_Enabled, 30) ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         /* Career ("Curso" for non-formal education), and its own text for "O" (other) */
         DrawLabelCell( lblTextblockeducarrdesc_Internalname, lblTextblockeducarrdesc_Caption, lblTextblockeducarrdesc_Jsonclick, lblTextblockeducarrdesc_Visible) ;
         context.WriteHtmlText( "<td>") ;
         DrawTextEdit( edtCarrId_Internalname, h1171CarrId, edtCarrId_Jsonclick, 1, edtCarrId_Enabled, 60) ;
         context.WriteHtmlText( "&nbsp; ") ;
         DrawTextEdit( edtEduCarrDes_Internalname, A1184EduCarrDes, edtEduCarrDes_Jsonclick, edtEduCarrDes_Visible, edtEduCarrDes_Enabled, 60) ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         /* Years */
         DrawLabelCell( lblTextblockedinicio_Internalname, "Año de inicio", lblTextblockedinicio_Jsonclick, 1) ;
         context.WriteHtmlText( "<td>") ;
         // Years are drawn four digits wide with picture ZZZ9. The last-passed count and the
         // subject count are two wide with Z9.
         DrawNumberEdit( edtEdInicio_Internalname, A1185EdInicio, 4, "ZZZ9", edtEdInicio_Jsonclick, 1, edtEdInicio_Enabled) ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         DrawLabelCell( lblTextblockedfinalizacion_Internalname, "Año de finalización", lblTextblockedfinalizacion_Jsonclick, 1) ;
         context.WriteHtmlText( "<td>") ;
         DrawNumberEdit( edtEdFinaliza_Internalname, A1186EdFinaliza, 4, "ZZZ9", edtEdFinaliza_Jsonclick, 1, edtEdFinaliza_Enabled) ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         /* Last year or semester passed */
         DrawLabelCell( lblTextblockedultaprob_Internalname, "Ultimo año/semestre aprobado", lblTextblockedultaprob_Jsonclick, lblTextblockedultaprob_Visible) ;
         context.WriteHtmlText( "<td>") ;
         DrawNumberEdit( edtEdUltAprob_Internalname, A1188EdUltAprob, 2, "Z9", edtEdUltAprob_Jsonclick, edtEdUltAprob_Visible, edtEdUltAprob_Enabled) ;
         context.WriteHtmlText( "&nbsp; ") ;
         // The year-or-semester combo follows the last-passed number on the same row, and the same
         // CurrentValue and Values steps keep its client list in step.
         GxWebStd.gx_combobox_ctrl1( context, cmbEdUltAprTi, cmbEdUltAprTi_Internalname, StringUtil.RTrim( A1200EdUltAprTi), 1, cmbEdUltAprTi_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", cmbEdUltAprTi.Visible, cmbEdUltAprTi.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_Educacio.htm");
         cmbEdUltAprTi.CurrentValue = StringUtil.RTrim( A1200EdUltAprTi);
         AssignProp("", false, cmbEdUltAprTi_Internalname, "Values", cmbEdUltAprTi.ToJavascriptSource(), true);
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         DrawLabelCell( lblTextblockedcntmatapr_Internalname, "Cantidad de materias aprobadas", lblTextblockedcntmatapr_Jsonclick, lblTextblockedcntmatapr_Visible) ;
         context.WriteHtmlText( "<td>") ;
         DrawNumberEdit( edtEdCntMatAp_Internalname, A1199EdCntMatAp, 2, "Z9", edtEdCntMatAp_Jsonclick, edtEdCntMatAp_Visible, edtEdCntMatAp_Enabled) ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         DrawLabelCell( lblTextblockedcargahoraria_Internalname, "Carga horaria total", lblTextblockedcargahoraria_Jsonclick, lblTextblockedcargahoraria_Visible) ;
         context.WriteHtmlText( "<td>") ;
         DrawNumberEdit( edtEdCargaHor_Internalname, A1189EdCargaHor, 4, "ZZZ9", edtEdCargaHor_Jsonclick, edtEdCargaHor_Visible, edtEdCargaHor_Enabled) ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         DrawLabelCell( lblTextblockedobservaciones_Internalname, "Observaciones", lblTextblockedobservaciones_Jsonclick, 1) ;
         context.WriteHtmlText( "<td>") ;
         ClassString = "Attribute";
         StyleString = "";
         GxWebStd.gx_html_textarea( context, edtEdObservac_Internalname, StringUtil.RTrim( A1191EdObservac), "", "", 0, 1, edtEdObservac_Enabled, 0, 80, "chr", 3, "row", StyleString, ClassString, "", "", "200", -1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"''", 0, "HLP_Educacio.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         /* Buttons */
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         ClassString = "BtnEnter";
         StyleString = "";
         // Confirmar follows both bttBtn_enter_Visible and bttBtn_enter_Enabled. Cancelar passes a
         // fixed enabled value of 1, so it can be hidden but never disabled.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, bttBtn_enter_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", "", "", context.GetButtonType( ), "HLP_Educacio.htm");
         context.WriteHtmlText( "&nbsp;") ;
         ClassString = "BtnCancel";
         StyleString = "";
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", "", "", context.GetButtonType( ), "HLP_Educacio.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         /* Messages */
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         ClassString = "ErrorViewer";
         StyleString = "";
         // The message list uses the DisplayMode that initialize_properties sets to 1.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
      }

      /// <summary>A form row's first cell: the field's label.</summary>
      void DrawLabelCell( String name ,
                          String caption ,
                          String jsonclick ,
                          int visible )
      {
         // The <tr> opened here stays open. The caller writes the value cell and the closing
         // </tr>, so every call needs a matching close.
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", visible, 1, 0, (short)(0), "HLP_Educacio.htm");
         context.WriteHtmlText( "</td>") ;
      }

      /// <summary>A text edit (a name the page turns into a code, or a text).</summary>
      void DrawTextEdit( String name ,
                         String value ,
                         String jsonclick ,
                         int visible ,
                         int enabled ,
                         int length )
      {
         // The raw value and the formatted value are both right-trimmed text, and the same length
         // is used in two places of the call.
         GxWebStd.gx_single_line_edit( context, name, StringUtil.RTrim( value), StringUtil.RTrim( context.localUtil.Format( value, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", jsonclick, 0, "Attribute", "", "ReadonlyAttribute", "", "", visible, enabled, 0, "text", "", length, "chr", 1, "row", length, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_Educacio.htm");
      }

      /// <summary>A number edit (a year, a count, hours).</summary>
      void DrawNumberEdit( String name ,
                           short value ,
                           int length ,
                           String picture ,
                           String jsonclick ,
                           int visible ,
                           int enabled )
      {
         // The raw value is the number with no decimals and a comma decimal separator. The shown
         // value uses the picture. The numeric inputmode and the [0-9]* pattern accept digits
         // only, so a minus sign fails the pattern.
         GxWebStd.gx_single_line_edit( context, name, StringUtil.LTrim( StringUtil.NToC( (decimal)(value), length, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(value), picture)), " inputmode=\"numeric\" pattern=\"[0-9]*\"", "'"+""+"'"+",false,"+"''", "", "", "", "", jsonclick, 0, "Attribute", "", "ReadonlyAttribute", "", "", visible, enabled, 0, "text", "1", length, "chr", 1, "row", length, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_Educacio.htm");
      }

      public override void initialize_properties( )
      {
         // Both isSpaRequest tests frame every assignment below, so for a single-page request the
         // JS output is switched back on only after the last default.
         context.SetDefaultTheme("Humano");
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // init_default_properties runs first, so the assignments that follow win over any value
         // it gave the same fields.
         init_default_properties( ) ;
         edtNiId_Jsonclick = "";
         edtNiId_Enabled = 1;
         cmbEdCompl_Jsonclick = "";
         cmbEdCompl.Enabled = 1;
         cmbEdCompl.Visible = 1;
         edtPaiIdEdu_Jsonclick = "";
         edtPaiIdEdu_Enabled = 1;
         edtArId_Jsonclick = "";
         edtArId_Enabled = 1;
         edtInsId_Jsonclick = "";
         edtInsId_Enabled = 1;
         edtEduInsDesc_Jsonclick = "";
         edtEduInsDesc_Enabled = 1;
         edtEduInsDesc_Visible = 1;
         edtCarrId_Jsonclick = "";
         edtCarrId_Enabled = 1;
         edtEduCarrDes_Jsonclick = "";
         edtEduCarrDes_Enabled = 1;
         edtEduCarrDes_Visible = 1;
         edtEdInicio_Jsonclick = "";
         edtEdInicio_Enabled = 1;
         edtEdFinaliza_Jsonclick = "";
         edtEdFinaliza_Enabled = 1;
         edtEdUltAprob_Jsonclick = "";
         edtEdUltAprob_Enabled = 1;
         edtEdUltAprob_Visible = 1;
         cmbEdUltAprTi_Jsonclick = "";
         cmbEdUltAprTi.Enabled = 1;
         cmbEdUltAprTi.Visible = 1;
         edtEdCntMatAp_Jsonclick = "";
         edtEdCntMatAp_Enabled = 1;
         edtEdCntMatAp_Visible = 1;
         edtEdCargaHor_Jsonclick = "";
         edtEdCargaHor_Enabled = 1;
         edtEdCargaHor_Visible = 1;
         edtEdObservac_Enabled = 1;
         lblTextblockedcompl_Visible = 1;
         lblTextblockedcompl2_Visible = 1;
         lblTextblockeducarrdesc_Visible = 1;
         // The caption starts as "Carrera". DrawControls reads this field rather than a fixed
         // text.
         lblTextblockeducarrdesc_Caption = "Carrera";
         lblTextblockedultaprob_Visible = 1;
         lblTextblockedcntmatapr_Visible = 1;
         lblTextblockedcargahoraria_Visible = 1;
         imgHelpnivel_Visible = 1;
         imgHelpnivelcompleto_Visible = 1;
         imgHelppais_Visible = 1;
         imgHelparea_Visible = 1;
         imgHelpinstitucion_Visible = 1;
         imgHelpcarrera_Visible = 1;
         bttBtn_enter_Visible = 1;
         bttBtn_enter_Enabled = 1;
         bttBtn_cancel_Visible = 1;
         bttButton2_Visible = 1;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF is white in RGB. The text color stays 0.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Educación";
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }
   }
}
