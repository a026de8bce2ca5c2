/*
 * Builds and refreshes the three grids of this web component, Gridatmedic, Gridodeduc and
 * Gridconyuge, and handles its start-up and date drop-down. Each RF38n method resets its grid
 * container, runs one database cursor filtered by A81FunId and AV10FecPres, copies each fetched
 * row into the A/n fields, and calls a lookup and a Load event that sends the row to the client.
 * The drop-down is filled in S112, and the date chosen there is the cursor parameter. STRUP380
 * runs the Start event first and then, on a POST back, reads row counts and AV10FecPres from the
 * request. The grids' refresh flags are shared with before_start_formulas and the Load events.
 */
using System;
using System.Data.Common;
using System.Xml.Serialization;
using System.Drawing.Imaging;
using System.Web.Security;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Properties;
using GeneXus.Configuration;
using GeneXus.Controls;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class funform3100 : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {

      /// <summary>
      /// Refreshes Gridatmedic (grid 20) from cursor 0. It rebuilds the container's properties,
      /// streams every matching row through E13382, and finishes with WB380.
      /// </summary>
      protected void RF382( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         // Rows are only cleared in Ajax mode. On a full page render the container is being built
         // afresh.
         if ( isAjaxCallMode( ) )
         {
            GridatmedicContainer.ClearRows();
         }
         // wbStart tags the grid being written. E13382 resets it to 20 for each row unless it is
         // -1.
         wbStart = 20;
         nGXsfl_20_idx = 1;
         // Builds the four-digit row suffix from the index. For example, index 1 gives "1", which
         // is padded to "0001".
         sGXsfl_20_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_20_idx), 4, 0), 4, "0");
         SubsflControlProps_202( ) ;
         // While this flag is true, E13382 skips DoAjaxLoad. before_start_formulas also passes its
         // negation to AssignProp for the grid's date column.
         bGXsfl_20_Refreshing = true ;
         GridatmedicContainer.AddObjectProperty("GridName", "Gridatmedic");
         GridatmedicContainer.AddObjectProperty("CmpContext", sPrefix);
         GridatmedicContainer.AddObjectProperty("InMasterPage", "false");
         GridatmedicContainer.AddObjectProperty("Class", "WorkWith");
         GridatmedicContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridatmedicContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridatmedicContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridatmedic_Backcolorstyle), 1, 0, ".", "")));
         // subGridatmedic_fnc_Recordsperpage always returns -1, so this container's PageSize is
         // set to -1.
         GridatmedicContainer.PageSize = subGridatmedic_fnc_Recordsperpage( );
         // The flag is raised only for the duration of fix_multi_value_controls, so that call can
         // tell a grid refresh apart from other uses.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         // No rows are loaded when the response is going to redirect or nUserReturn is 1.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_202( ) ;
            /* Using cursor H00382 */
            pr_default.execute(0, new Object[] {A81FunId, AV10FecPres});
            // Cursor 0 is opened with A81FunId and the selected AV10FecPres. The loop runs until
            // its status reads 101, which ends the scan, so an empty result sends no rows.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Each A field takes slot 0 of the cursor buffer for the current row. The matching
               // n field carries that column's null indicator.
               A470D9CorLiq = H00382_A470D9CorLiq[0];
               n470D9CorLiq = H00382_n470D9CorLiq[0];
               A471D9TlId = H00382_A471D9TlId[0];
               n471D9TlId = H00382_n471D9TlId[0];
               A467D9FecDesde = H00382_A467D9FecDesde[0];
               n467D9FecDesde = H00382_n467D9FecDesde[0];
               A473D9HlFch = H00382_A473D9HlFch[0];
               n473D9HlFch = H00382_n473D9HlFch[0];
               A472D9TlDesc = H00382_A472D9TlDesc[0];
               n472D9TlDesc = H00382_n472D9TlDesc[0];
               A466D9Monto = H00382_A466D9Monto[0];
               n466D9Monto = H00382_n466D9Monto[0];
               A464D9CodCausa = H00382_A464D9CodCausa[0];
               n464D9CodCausa = H00382_n464D9CodCausa[0];
               A465D9Porcenta = H00382_A465D9Porcenta[0];
               n465D9Porcenta = H00382_n465D9Porcenta[0];
               A463D9CodReg = H00382_A463D9CodReg[0];
               n463D9CodReg = H00382_n463D9CodReg[0];
               A462D9RelFilia = H00382_A462D9RelFilia[0];
               n462D9RelFilia = H00382_n462D9RelFilia[0];
               A453D9DocumNro = H00382_A453D9DocumNro[0];
               n453D9DocumNro = H00382_n453D9DocumNro[0];
               A452D9DocumTip = H00382_A452D9DocumTip[0];
               n452D9DocumTip = H00382_n452D9DocumTip[0];
               A451D9DocumPai = H00382_A451D9DocumPai[0];
               n451D9DocumPai = H00382_n451D9DocumPai[0];
               A450D9FecPres = H00382_A450D9FecPres[0];
               n450D9FecPres = H00382_n450D9FecPres[0];
               A457D9Ape2 = H00382_A457D9Ape2[0];
               n457D9Ape2 = H00382_n457D9Ape2[0];
               A456D9Ape1 = H00382_A456D9Ape1[0];
               n456D9Ape1 = H00382_n456D9Ape1[0];
               A455D9Nom2 = H00382_A455D9Nom2[0];
               n455D9Nom2 = H00382_n455D9Nom2[0];
               A454D9Nom1 = H00382_A454D9Nom1[0];
               n454D9Nom1 = H00382_n454D9Nom1[0];
               A469D9CauBaja = H00382_A469D9CauBaja[0];
               n469D9CauBaja = H00382_n469D9CauBaja[0];
               A471D9TlId = H00382_A471D9TlId[0];
               n471D9TlId = H00382_n471D9TlId[0];
               A473D9HlFch = H00382_A473D9HlFch[0];
               n473D9HlFch = H00382_n473D9HlFch[0];
               A472D9TlDesc = H00382_A472D9TlDesc[0];
               n472D9TlDesc = H00382_n472D9TlDesc[0];
               A457D9Ape2 = H00382_A457D9Ape2[0];
               n457D9Ape2 = H00382_n457D9Ape2[0];
               A456D9Ape1 = H00382_A456D9Ape1[0];
               n456D9Ape1 = H00382_n456D9Ape1[0];
               A455D9Nom2 = H00382_A455D9Nom2[0];
               n455D9Nom2 = H00382_n455D9Nom2[0];
               A454D9Nom1 = H00382_A454D9Nom1[0];
               n454D9Nom1 = H00382_n454D9Nom1[0];
               // GXt_char1 starts as the current description and is passed by ref. pvercodtxtv
               // receives the file name, the code in A469D9CauBaja and a zero, and fills GXt_char1
               // with the result.
               GXt_char1 = A1223D9CaBajaDe;
               GXt_char2 = "IRPF_CauBajas.txt";
               GXt_int3 = 0;
               new pvercodtxtv(context ).execute( ref  GXt_char2, ref  A469D9CauBaja, ref  GXt_int3, ref  GXt_char1) ;
               // A469D9CauBaja is also passed by ref, so its value is pushed back to the client
               // formatted to up to 3 digits.
               AssignAttri(sPrefix, false, "A469D9CauBaja", StringUtil.LTrimStr( (decimal)(A469D9CauBaja), 3, 0));
               A1223D9CaBajaDe = GXt_char1;
               GXt_char2 = A458D9ApeNom;
               // pconcatapenomw takes the four name parts and writes the combined text into
               // GXt_char2, which is then stored in A458D9ApeNom.
               new pconcatapenomw(context ).execute( ref  A454D9Nom1, ref  A455D9Nom2, ref  A456D9Ape1, ref  A457D9Ape2, ref  GXt_char2) ;
               // The four name parts were passed by ref, so each is reassigned on the client after
               // the call.
               AssignAttri(sPrefix, false, "A454D9Nom1", A454D9Nom1);
               AssignAttri(sPrefix, false, "A455D9Nom2", A455D9Nom2);
               AssignAttri(sPrefix, false, "A456D9Ape1", A456D9Ape1);
               AssignAttri(sPrefix, false, "A457D9Ape2", A457D9Ape2);
               A458D9ApeNom = GXt_char2;
               /* Execute user event: Load */
               E13382 ();
               // Advances only after the Load event has sent the current row. Moving this earlier
               // would make the event see the next row's values.
               pr_default.readNext(0);
            }
            // The cursor is closed once the scan ends so slot 0 can be executed again on the next
            // refresh.
            pr_default.close(0);
            wbEnd = 20;
            // wbEnd marks grid 20 as finished before WB380 writes out the component body.
            WB380( ) ;
         }
         // The flag is left true after the refresh.
         bGXsfl_20_Refreshing = true ;
      }

      protected void send_integrity_lvl_hashes382( )
      {
      }

      /// <summary>
      /// Refreshes Gridodeduc (grid 42) from cursor 1, with the same steps as RF382. Each row gets
      /// two code lookups, and the Load event is E15383.
      /// </summary>
      protected void RF383( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         if ( isAjaxCallMode( ) )
         {
            GridodeducContainer.ClearRows();
         }
         wbStart = 42;
         nGXsfl_42_idx = 1;
         sGXsfl_42_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_42_idx), 4, 0), 4, "0");
         // Sets the control properties for row "0001" of grid 42 before the container is
         // configured.
         SubsflControlProps_423( ) ;
         bGXsfl_42_Refreshing = true ;
         GridodeducContainer.AddObjectProperty("GridName", "Gridodeduc");
         GridodeducContainer.AddObjectProperty("CmpContext", sPrefix);
         GridodeducContainer.AddObjectProperty("InMasterPage", "false");
         GridodeducContainer.AddObjectProperty("Class", "WorkWith");
         GridodeducContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridodeducContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridodeducContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridodeduc_Backcolorstyle), 1, 0, ".", "")));
         GridodeducContainer.PageSize = subGridodeduc_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_423( ) ;
            /* Using cursor H00383 */
            pr_default.execute(1, new Object[] {A81FunId, AV10FecPres});
            // Cursor 1 takes the same two parameters as cursor 0. Rows stop when its status reads
            // 101.
            while ( (pr_default.getStatus(1) != 101) )
            {
               // The D10 fields and their null flags are copied from slot 0 of the H00383 buffers
               // for each fetched row.
               A407D10CorLiq = H00383_A407D10CorLiq[0];
               n407D10CorLiq = H00383_n407D10CorLiq[0];
               A408D10TlId = H00383_A408D10TlId[0];
               n408D10TlId = H00383_n408D10TlId[0];
               A404D10FecDesd = H00383_A404D10FecDesd[0];
               n404D10FecDesd = H00383_n404D10FecDesd[0];
               A405D10FecHast = H00383_A405D10FecHast[0];
               n405D10FecHast = H00383_n405D10FecHast[0];
               A410D10HlFch = H00383_A410D10HlFch[0];
               n410D10HlFch = H00383_n410D10HlFch[0];
               A409D10TlDesc = H00383_A409D10TlDesc[0];
               n409D10TlDesc = H00383_n409D10TlDesc[0];
               A403D10Monto = H00383_A403D10Monto[0];
               n403D10Monto = H00383_n403D10Monto[0];
               A401D10CatDedu = H00383_A401D10CatDedu[0];
               n401D10CatDedu = H00383_n401D10CatDedu[0];
               A398D10FecPres = H00383_A398D10FecPres[0];
               n398D10FecPres = H00383_n398D10FecPres[0];
               A399D10CodDedu = H00383_A399D10CodDedu[0];
               n399D10CodDedu = H00383_n399D10CodDedu[0];
               A406D10CauBaja = H00383_A406D10CauBaja[0];
               n406D10CauBaja = H00383_n406D10CauBaja[0];
               A408D10TlId = H00383_A408D10TlId[0];
               n408D10TlId = H00383_n408D10TlId[0];
               A410D10HlFch = H00383_A410D10HlFch[0];
               n410D10HlFch = H00383_n410D10HlFch[0];
               A409D10TlDesc = H00383_A409D10TlDesc[0];
               n409D10TlDesc = H00383_n409D10TlDesc[0];
               // First lookup: the code in A406D10CauBaja, with the same file name as the other
               // grids, yields A1221D10CaBajaD.
               GXt_char2 = A1221D10CaBajaD;
               GXt_char1 = "IRPF_CauBajas.txt";
               GXt_int3 = 0;
               new pvercodtxtv(context ).execute( ref  GXt_char1, ref  A406D10CauBaja, ref  GXt_int3, ref  GXt_char2) ;
               // The code is echoed to the client with a 3-digit format because pvercodtxtv
               // received it by ref.
               AssignAttri(sPrefix, false, "A406D10CauBaja", StringUtil.LTrimStr( (decimal)(A406D10CauBaja), 3, 0));
               A1221D10CaBajaD = GXt_char2;
               GXt_char2 = A400D10DesDedu;
               // Second lookup: a different file name and the code in A399D10CodDedu produce
               // A400D10DesDedu. Unlike the first lookup, the code is not reassigned on the client
               // afterwards.
               GXt_char1 = "IRPF_Deducciones.txt";
               GXt_int3 = 0;
               new pvercodtxtv(context ).execute( ref  GXt_char1, ref  A399D10CodDedu, ref  GXt_int3, ref  GXt_char2) ;
               A400D10DesDedu = GXt_char2;
               /* Execute user event: Load */
               E15383 ();
               // Moves cursor 1 to the next row only after E15383 has emitted the current one.
               pr_default.readNext(1);
            }
            // Cursor 1 is closed before grid 42 is marked ended and WB380 runs.
            pr_default.close(1);
            wbEnd = 42;
            WB380( ) ;
         }
         bGXsfl_42_Refreshing = true ;
      }

      protected void send_integrity_lvl_hashes383( )
      {
      }

      /// <summary>
      /// Refreshes Gridconyuge (grid 60) from cursor 2. Each row gets the code lookup and the name
      /// concatenation, and the Load event is E14384.
      /// </summary>
      protected void RF384( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         if ( isAjaxCallMode( ) )
         {
            GridconyugeContainer.ClearRows();
         }
         wbStart = 60;
         nGXsfl_60_idx = 1;
         sGXsfl_60_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_60_idx), 4, 0), 4, "0");
         SubsflControlProps_604( ) ;
         bGXsfl_60_Refreshing = true ;
         GridconyugeContainer.AddObjectProperty("GridName", "Gridconyuge");
         GridconyugeContainer.AddObjectProperty("CmpContext", sPrefix);
         GridconyugeContainer.AddObjectProperty("InMasterPage", "false");
         GridconyugeContainer.AddObjectProperty("Class", "WorkWith");
         GridconyugeContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridconyugeContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridconyugeContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridconyuge_Backcolorstyle), 1, 0, ".", "")));
         GridconyugeContainer.PageSize = subGridconyuge_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_604( ) ;
            /* Using cursor H00384 */
            pr_default.execute(2, new Object[] {A81FunId, AV10FecPres});
            // Cursor 2 is filtered by A81FunId and AV10FecPres like the other two. The loop ends
            // when status 101 is reported.
            while ( (pr_default.getStatus(2) != 101) )
            {
               // The D8 fields and their null flags are loaded from slot 0 of the H00384 buffers.
               A435D8CorLiq = H00384_A435D8CorLiq[0];
               n435D8CorLiq = H00384_n435D8CorLiq[0];
               A436D8TlId = H00384_A436D8TlId[0];
               n436D8TlId = H00384_n436D8TlId[0];
               A433D8FecDesde = H00384_A433D8FecDesde[0];
               n433D8FecDesde = H00384_n433D8FecDesde[0];
               A438D8HlFch = H00384_A438D8HlFch[0];
               n438D8HlFch = H00384_n438D8HlFch[0];
               A437D8TlDesc = H00384_A437D8TlDesc[0];
               n437D8TlDesc = H00384_n437D8TlDesc[0];
               A424D8DocumNro = H00384_A424D8DocumNro[0];
               n424D8DocumNro = H00384_n424D8DocumNro[0];
               A423D8DocumTip = H00384_A423D8DocumTip[0];
               n423D8DocumTip = H00384_n423D8DocumTip[0];
               A422D8DocumPai = H00384_A422D8DocumPai[0];
               n422D8DocumPai = H00384_n422D8DocumPai[0];
               A421D8FecPres = H00384_A421D8FecPres[0];
               n421D8FecPres = H00384_n421D8FecPres[0];
               A428D8Ape2 = H00384_A428D8Ape2[0];
               n428D8Ape2 = H00384_n428D8Ape2[0];
               A427D8Ape1 = H00384_A427D8Ape1[0];
               n427D8Ape1 = H00384_n427D8Ape1[0];
               A426D8Nom2 = H00384_A426D8Nom2[0];
               n426D8Nom2 = H00384_n426D8Nom2[0];
               A425D8Nom1 = H00384_A425D8Nom1[0];
               n425D8Nom1 = H00384_n425D8Nom1[0];
               A434D8CauBaja = H00384_A434D8CauBaja[0];
               n434D8CauBaja = H00384_n434D8CauBaja[0];
               A436D8TlId = H00384_A436D8TlId[0];
               n436D8TlId = H00384_n436D8TlId[0];
               A438D8HlFch = H00384_A438D8HlFch[0];
               n438D8HlFch = H00384_n438D8HlFch[0];
               A437D8TlDesc = H00384_A437D8TlDesc[0];
               n437D8TlDesc = H00384_n437D8TlDesc[0];
               A428D8Ape2 = H00384_A428D8Ape2[0];
               n428D8Ape2 = H00384_n428D8Ape2[0];
               A427D8Ape1 = H00384_A427D8Ape1[0];
               n427D8Ape1 = H00384_n427D8Ape1[0];
               A426D8Nom2 = H00384_A426D8Nom2[0];
               n426D8Nom2 = H00384_n426D8Nom2[0];
               A425D8Nom1 = H00384_A425D8Nom1[0];
               n425D8Nom1 = H00384_n425D8Nom1[0];
               GXt_char2 = A1222D8CaBajaDe;
               GXt_char1 = "IRPF_CauBajas.txt";
               GXt_int3 = 0;
               // The lookup text starts as A1222D8CaBajaDe and comes back through GXt_char2.
               new pvercodtxtv(context ).execute( ref  GXt_char1, ref  A434D8CauBaja, ref  GXt_int3, ref  GXt_char2) ;
               // Here the code is formatted with a length of 2, while the other two grids use 3.
               AssignAttri(sPrefix, false, "A434D8CauBaja", StringUtil.LTrimStr( (decimal)(A434D8CauBaja), 2, 0));
               A1222D8CaBajaDe = GXt_char2;
               GXt_char2 = A429D8ApeNom;
               // The four D8 name parts and the buffer in GXt_char2 are passed by ref. The joined
               // result becomes A429D8ApeNom, and the parts are re-sent to the client.
               new pconcatapenomw(context ).execute( ref  A425D8Nom1, ref  A426D8Nom2, ref  A427D8Ape1, ref  A428D8Ape2, ref  GXt_char2) ;
               AssignAttri(sPrefix, false, "A425D8Nom1", A425D8Nom1);
               AssignAttri(sPrefix, false, "A426D8Nom2", A426D8Nom2);
               AssignAttri(sPrefix, false, "A427D8Ape1", A427D8Ape1);
               AssignAttri(sPrefix, false, "A428D8Ape2", A428D8Ape2);
               A429D8ApeNom = GXt_char2;
               /* Execute user event: Load */
               E14384 ();
               // Moves cursor 2 forward after E14384 has emitted the current row.
               pr_default.readNext(2);
            }
            pr_default.close(2);
            wbEnd = 60;
            WB380( ) ;
         }
         bGXsfl_60_Refreshing = true ;
      }

      protected void send_integrity_lvl_hashes384( )
      {
      }

      /// <summary>
      /// The paging helpers for all three grids return -1.
      /// </summary>
      protected int subGridatmedic_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGridatmedic_fnc_Recordcount( )
      {
         return -1 ;
      }

      /// <summary>
      /// This value becomes Gridatmedic's PageSize in RF382.
      /// </summary>
      protected int subGridatmedic_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGridatmedic_fnc_Currentpage( )
      {
         return -1 ;
      }

      protected int subGridodeduc_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGridodeduc_fnc_Recordcount( )
      {
         return -1 ;
      }

      /// <summary>
      /// This value becomes Gridodeduc's PageSize in RF383.
      /// </summary>
      protected int subGridodeduc_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGridodeduc_fnc_Currentpage( )
      {
         return -1 ;
      }

      protected int subGridconyuge_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGridconyuge_fnc_Recordcount( )
      {
         return -1 ;
      }

      /// <summary>
      /// This value becomes Gridconyuge's PageSize in RF384.
      /// </summary>
      protected int subGridconyuge_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGridconyuge_fnc_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Clears the error code and disables the four formatted-date edit fields of the grids. Each
      /// AssignProp gets the negation of its grid's refresh flag as the last argument.
      /// </summary>
      protected void before_start_formulas( )
      {
         context.Gx_err = 0;
         edtavD9fecdesdee_Enabled = 0;
         AssignProp(sPrefix, false, edtavD9fecdesdee_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavD9fecdesdee_Enabled), 5, 0), !bGXsfl_20_Refreshing);
         edtavD10fecdesdee_Enabled = 0;
         AssignProp(sPrefix, false, edtavD10fecdesdee_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavD10fecdesdee_Enabled), 5, 0), !bGXsfl_42_Refreshing);
         edtavD10fechastae_Enabled = 0;
         AssignProp(sPrefix, false, edtavD10fechastae_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavD10fechastae_Enabled), 5, 0), !bGXsfl_42_Refreshing);
         edtavD8fecdesdee_Enabled = 0;
         AssignProp(sPrefix, false, edtavD8fecdesdee_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavD8fecdesdee_Enabled), 5, 0), !bGXsfl_60_Refreshing);
         // Runs once after the enable states are set, so the multi-value controls are fixed
         // against the current state.
         fix_multi_value_controls();
      }

      /// <summary>
      /// Start-up sequence: formulas, then the Start event, then the request values. The order
      /// matters because E12382 fills the drop-down that cmbavFecpres.CurrentValue is later set
      /// from.
      /// </summary>
      protected void STRUP380( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E12382 ();
         // wbGlbDoneStart is 0 while E12382 runs and 1 afterwards. nDoneStart records the same
         // thing for this component.
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         sXEvt = cgiGet( "_EventName");
         // Form values are read only on a POST that is not for a newly created component. Every
         // other request goes to dynload_actions.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            /* Read variables values. */
            nRC_GXsfl_20 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_20"), ",", "."));
            // Row counts for the three grids are parsed from prefixed hidden fields with CToN,
            // using "," and "." as its separator arguments.
            nRC_GXsfl_42 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_42"), ",", "."));
            nRC_GXsfl_60 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_60"), ",", "."));
            wcpOA81FunId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA81FunId"), ",", "."));
            cmbavFecpres.Name = cmbavFecpres_Internalname;
            cmbavFecpres.CurrentValue = cgiGet( cmbavFecpres_Internalname);
            // Overwrites the date S112 may have defaulted with the posted drop-down value. It is
            // then echoed in the "99/99/99" format.
            AV10FecPres = context.localUtil.CToD( cgiGet( cmbavFecpres_Internalname), 0);
            AssignAttri(sPrefix, false, "AV10FecPres", context.localUtil.Format(AV10FecPres, "99/99/99"));
            // GXKey is obtained by decrypting the GX_SESSION_ID cookie with the server key.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            // Path taken for a GET or a newly created component.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the Start event, without the formulas or the request reading done in STRUP380.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E12382 ();
         // The return is the last statement, so it changes nothing here.
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event: fills the date drop-down, and if the list ends up empty, adds one placeholder
      /// item.
      /// </summary>
      protected void E12382( )
      {
         /* Start Routine */
         returnInSub = false;
         /* Execute user subroutine: 'INICIALIZA DESPLEGABLE' */
         S112 ();
         if (returnInSub) return;
         // With no dates loaded, the combo still gets an item whose value is DateTime.MinValue
         // formatted as a date and whose text is empty.
         if ( cmbavFecpres.ItemCount == 0 )
         {
            cmbavFecpres.addItem(context.localUtil.DToC( DateTime.MinValue, 0, "/"), "", 0);
         }
      }

      /// <summary>
      /// Refresh event: asks the context to refresh this component's prefix through Ajax.
      /// </summary>
      protected void E11382( )
      {
         /* Refresh Routine */
         returnInSub = false;
         context.DoAjaxRefreshCmp(sPrefix);
      }

      /// <summary>
      /// Rebuilds the date drop-down from pcargafecpres. That call fills AV5ArrFecPres and returns
      /// the count in AV12x for employee A81FunId.
      /// </summary>
      protected void S112( )
      {
         /* 'INICIALIZA DESPLEGABLE' Routine */
         returnInSub = false;
         cmbavFecpres.removeAllItems();
         // All three arguments are by ref, so A81FunId and AV12x are re-sent to the client
         // afterwards.
         new pcargafecpres(context ).execute( ref  A81FunId, ref  AV5ArrFecPres, ref  AV12x) ;
         AssignAttri(sPrefix, false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
         AssignAttri(sPrefix, false, "AV12x", StringUtil.LTrimStr( (decimal)(AV12x), 3, 0));
         // AV11i counts from 1, while the array is indexed from 0. With AV12x = 3, items are added
         // for elements 0, 1 and 2. With AV12x = 0, nothing is added.
         AV11i = 1;
         while ( AV11i <= AV12x )
         {
            // Each item's value is the date formatted with 0 and its text with 2, in both cases
            // with "/" as the separator argument.
            cmbavFecpres.addItem(context.localUtil.DToC( AV5ArrFecPres[AV11i-1], 0, "/"), context.localUtil.DToC( AV5ArrFecPres[AV11i-1], 2, "/"), 0);
            // When no date is selected yet, AV10FecPres defaults to the first element. After that
            // it is no longer MinValue, unless that element is itself MinValue.
            if ( DateTime.MinValue == AV10FecPres )
            {
               AV10FecPres = AV5ArrFecPres[0];
               AssignAttri(sPrefix, false, "AV10FecPres", context.localUtil.Format(AV10FecPres, "99/99/99"));
            }
            AV11i = (short)(AV11i+1);
         }
      }

      /// <summary>
      /// Load event for grid 20. It formats A467D9FecDesde for display, sends the row, and in full
      /// Ajax mode outside a refresh pushes it with DoAjaxLoad.
      /// </summary>
      private void E13382( )
      {
         /* Gridatmedic_Load Routine */
         returnInSub = false;
         // A value of 0 is shown as an empty string. Any other value is formatted through the
         // "99/9999" picture.
         if ( 0 != A467D9FecDesde )
         {
            AV9D9FecDesdeE = context.localUtil.Format( (decimal)(A467D9FecDesde), "99/9999");
            AssignAttri(sPrefix, false, edtavD9fecdesdee_Internalname, AV9D9FecDesdeE);
         }
         else
         {
            AV9D9FecDesdeE = "";
            AssignAttri(sPrefix, false, edtavD9fecdesdee_Internalname, AV9D9FecDesdeE);
         }
         /* Load Method */
         if ( wbStart != -1 )
         {
            // A wbStart of -1 is kept. Any other value is reset to this grid's number before the
            // row is sent.
            wbStart = 20;
         }
         // sendrow_202 emits the row whose fields were just copied in RF382.
         sendrow_202( ) ;
         // During RF382 the refresh flag is true, so rows are not pushed one by one here.
         if ( isFullAjaxMode( ) && ! bGXsfl_20_Refreshing )
         {
            context.DoAjaxLoad(20, GridatmedicRow);
         }
      }

      /// <summary>
      /// Load event for grid 60. It works like E13382, with A433D8FecDesde and sendrow_604.
      /// </summary>
      private void E14384( )
      {
         /* Gridconyuge_Load Routine */
         returnInSub = false;
         // A zero A433D8FecDesde clears AV8D8FecDesdeE instead of formatting it.
         if ( 0 != A433D8FecDesde )
         {
            AV8D8FecDesdeE = context.localUtil.Format( (decimal)(A433D8FecDesde), "99/9999");
            AssignAttri(sPrefix, false, edtavD8fecdesdee_Internalname, AV8D8FecDesdeE);
         }
         else
         {
            AV8D8FecDesdeE = "";
            AssignAttri(sPrefix, false, edtavD8fecdesdee_Internalname, AV8D8FecDesdeE);
         }
         /* Load Method */
         if ( wbStart != -1 )
         {
            wbStart = 60;
         }
         sendrow_604( ) ;
         // The row is pushed individually only in full Ajax mode while grid 60 is not refreshing.
         if ( isFullAjaxMode( ) && ! bGXsfl_60_Refreshing )
         {
            context.DoAjaxLoad(60, GridconyugeRow);
         }
      }

      /// <summary>
      /// Load event for grid 42. It formats both the start and end values before sending the row
      /// with sendrow_423.
      /// </summary>
      private void E15383( )
      {
         /* Gridodeduc_Load Routine */
         returnInSub = false;
         if ( 0 != A404D10FecDesd )
         {
            AV6D10FecDesdeE = context.localUtil.Format( (decimal)(A404D10FecDesd), "99/9999");
            AssignAttri(sPrefix, false, edtavD10fecdesdee_Internalname, AV6D10FecDesdeE);
         }
         else
         {
            AV6D10FecDesdeE = "";
            AssignAttri(sPrefix, false, edtavD10fecdesdee_Internalname, AV6D10FecDesdeE);
         }
         // The end value uses the same rule as the start value: zero shows as an empty string, and
         // anything else goes through "99/9999".
         if ( 0 != A405D10FecHast )
         {
            AV7D10FecHastaE = context.localUtil.Format( (decimal)(A405D10FecHast), "99/9999");
            AssignAttri(sPrefix, false, edtavD10fechastae_Internalname, AV7D10FecHastaE);
         }
         else
         {
            AV7D10FecHastaE = "";
            AssignAttri(sPrefix, false, edtavD10fechastae_Internalname, AV7D10FecHastaE);
         }
         /* Load Method */
         if ( wbStart != -1 )
         {
            wbStart = 42;
         }
         sendrow_423( ) ;
         // The row is pushed individually only in full Ajax mode while grid 42 is not refreshing.
         if ( isFullAjaxMode( ) && ! bGXsfl_42_Refreshing )
         {
            context.DoAjaxLoad(42, GridodeducRow);
         }
      }

      /// <summary>
      /// Writes the opening of the main table when wbgen is true. In both cases it delegates to
      /// wb_table2_7_382 with the same flag.
      /// </summary>
      protected void wb_table1_2_382( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // sStyleString is cleared first so no style from an earlier table is carried into this
            // one.
            GxWebStd.gx_table_start( context, tblTblmain_Internalname, tblTblmain_Internalname, "", "Table100x100", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            // Writes the nested table inside the second row's open cell. The tr and td closing
            // tags are not written here.
            wb_table2_7_382( true) ;
         }
         else
         {
            wb_table2_7_382( false) ;
         }
      }

   }

}
