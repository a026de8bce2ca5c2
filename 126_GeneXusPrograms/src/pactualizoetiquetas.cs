/*
 * Rewrites the Campos table from FunAtrib. First it sets the captions of twelve fixed Campos rows
 * (ids 1 to 12), using texts obtained through pparlc. Then it walks every FunAtrib row and gives
 * each one a Campos row with id 800 plus the attribute id, creating the row first when it is
 * missing. Each attribute is filed under group 1 or 2 from its table flag, and its column type,
 * display mask, sum flag and source column come from its attribute type. executePrivate does the
 * work through pr_default, and every cursor number it passes is a position in
 * pactualizoetiquetas__default. initialize must run first because it builds pr_default and the
 * result buffers; the run ends in cleanup, which commits.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Web.Controls;
namespace GeneXus.Programs {
   /// <summary>
   /// Refreshes the captions of the twelve fixed amount rows in Campos, then creates or updates one
   /// Campos row per FunAtrib attribute. All database work goes through pr_default, whose cursor
   /// numbers are the positions in pactualizoetiquetas__default.
   /// </summary>
   public class pactualizoetiquetas : GXProcedure
   {
      /// <summary>
      /// Creates its own context and loads its data stores. IsMain is true, so cleanup also closes
      /// this context's connections.
      /// </summary>
      public pactualizoetiquetas( )
      {
         context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Shares the caller's context. IsMain is false, so cleanup commits but leaves the caller's
      /// connections open.
      /// </summary>
      public pactualizoetiquetas( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs synchronously on the current thread. initialize has to come first because it creates
      /// pr_default and the buffers that executePrivate reads.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the procedure in the background on a new instance with its own context, which copies
      /// the submit configuration of this one. initialize runs before the work item is queued, and
      /// PropagateCulture wraps the callback so the thread-pool thread gets the caller's culture.
      /// </summary>
      public void executeSubmit( )
      {
         pactualizoetiquetas objpactualizoetiquetas;
         objpactualizoetiquetas = new pactualizoetiquetas();
         objpactualizoetiquetas.context.SetSubmitInitialConfig(context);
         objpactualizoetiquetas.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpactualizoetiquetas);
      }

      /// <summary>
      /// Entry point for the thread-pool work item. stateInfo is the instance queued by
      /// executeSubmit. Any exception is written to the event log under the "PlanCapacitacion"
      /// source and then rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
          try
          {
            ((pactualizoetiquetas)stateInfo).executePrivate();
          }
          catch ( Exception ex )
          {
            GXUtil.SaveToEventLog("PlanCapacitacion", ex);
            throw;
          }
       }

      void executePrivate( )
      {
         // Default captions. Each one goes to pparlc by ref below, so it stays as written here
         // unless that call assigns a new value.
         AV8TxtImp1 = "Importe 1";
         AV9TxtImp2 = "Importe 2";
         AV10TxtImp3 = "Importe 3";
         AV11TxtImp4 = "Importe 4";
         AV12TxtImp5 = "Importe 5";
         AV13TxtImp6 = "Importe 6";
         AV16TxtImp7 = "Importe 7";
         AV17TxtImp8 = "Importe 8";
         AV18TxtImp9 = "Importe 9";
         AV19TxtImp10 = "Importe 10";
         AV20TxtImp11 = "Importe 11";
         AV21TxtImp12 = "Importe 12";
         GXt_char1 = "funciona";
         GXt_char2 = "Imp1";
         GXt_int3 = 0;
         // Each lookup uses a fresh set of temporaries, because pparlc takes every argument by
         // ref. The pattern repeats for Imp2 to Imp12, each with its own caption variable.
         new  pparlc(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV8TxtImp1) ;
         GXt_char4 = "funciona";
         GXt_char5 = "Imp2";
         GXt_int6 = 0;
         new  pparlc(context ).execute( ref  GXt_char4, ref  GXt_char5, ref  GXt_int6, ref  AV9TxtImp2) ;
         GXt_char7 = "funciona";
         GXt_char8 = "Imp3";
         GXt_int9 = 0;
         new  pparlc(context ).execute( ref  GXt_char7, ref  GXt_char8, ref  GXt_int9, ref  AV10TxtImp3) ;
         GXt_char10 = "funciona";
         GXt_char11 = "Imp4";
         GXt_int12 = 0;
         new  pparlc(context ).execute( ref  GXt_char10, ref  GXt_char11, ref  GXt_int12, ref  AV11TxtImp4) ;
         GXt_char13 = "funciona";
         GXt_char14 = "Imp5";
         GXt_int15 = 0;
         new  pparlc(context ).execute( ref  GXt_char13, ref  GXt_char14, ref  GXt_int15, ref  AV12TxtImp5) ;
         GXt_char16 = "funciona";
         GXt_char17 = "Imp6";
         GXt_int18 = 0;
         new  pparlc(context ).execute( ref  GXt_char16, ref  GXt_char17, ref  GXt_int18, ref  AV13TxtImp6) ;
         GXt_char19 = "funciona";
         GXt_char20 = "Imp7";
         GXt_int21 = 0;
         new  pparlc(context ).execute( ref  GXt_char19, ref  GXt_char20, ref  GXt_int21, ref  AV16TxtImp7) ;
         GXt_char22 = "funciona";
         GXt_char23 = "Imp8";
         GXt_int24 = 0;
         new  pparlc(context ).execute( ref  GXt_char22, ref  GXt_char23, ref  GXt_int24, ref  AV17TxtImp8) ;
         GXt_char25 = "funciona";
         GXt_char26 = "Imp9";
         GXt_int27 = 0;
         new  pparlc(context ).execute( ref  GXt_char25, ref  GXt_char26, ref  GXt_int27, ref  AV18TxtImp9) ;
         GXt_char28 = "funciona";
         GXt_char29 = "Imp10";
         GXt_int30 = 0;
         new  pparlc(context ).execute( ref  GXt_char28, ref  GXt_char29, ref  GXt_int30, ref  AV19TxtImp10) ;
         GXt_char31 = "funciona";
         GXt_char32 = "Imp11";
         GXt_int33 = 0;
         new  pparlc(context ).execute( ref  GXt_char31, ref  GXt_char32, ref  GXt_int33, ref  AV20TxtImp11) ;
         GXt_char34 = "funciona";
         GXt_char35 = "Imp12";
         GXt_int36 = 0;
         new  pparlc(context ).execute( ref  GXt_char34, ref  GXt_char35, ref  GXt_int36, ref  AV21TxtImp12) ;
         // Clears the null flag so the caption is written as a value. The UPDATE changes CamDes
         // only on row 1 when that row also has CamTipo 'T' and CamGrupo 1; if no row matches,
         // nothing changes. Each cursor is closed right after it runs, and Campos is flagged as
         // changed in the smart cache so cached reads of the table are refreshed.
         n107CamDes = false;
         /* Using cursor P004D2 */
         pr_default.execute(0, new Object[] {n107CamDes, AV8TxtImp1});
         pr_default.close(0);
         dsDefault.SmartCacheProvider.SetUpdated("Campos") ;
         // The same update is repeated for rows 2 to 12 on cursors 1 to 11, each with the caption
         // from the matching lookup above.
         n107CamDes = false;
         /* Using cursor P004D3 */
         pr_default.execute(1, new Object[] {n107CamDes, AV9TxtImp2});
         pr_default.close(1);
         dsDefault.SmartCacheProvider.SetUpdated("Campos") ;
         n107CamDes = false;
         /* Using cursor P004D4 */
         pr_default.execute(2, new Object[] {n107CamDes, AV10TxtImp3});
         pr_default.close(2);
         dsDefault.SmartCacheProvider.SetUpdated("Campos") ;
         n107CamDes = false;
         /* Using cursor P004D5 */
         pr_default.execute(3, new Object[] {n107CamDes, AV11TxtImp4});
         pr_default.close(3);
         dsDefault.SmartCacheProvider.SetUpdated("Campos") ;
         n107CamDes = false;
         /* Using cursor P004D6 */
         pr_default.execute(4, new Object[] {n107CamDes, AV12TxtImp5});
         pr_default.close(4);
         dsDefault.SmartCacheProvider.SetUpdated("Campos") ;
         n107CamDes = false;
         /* Using cursor P004D7 */
         pr_default.execute(5, new Object[] {n107CamDes, AV13TxtImp6});
         pr_default.close(5);
         dsDefault.SmartCacheProvider.SetUpdated("Campos") ;
         n107CamDes = false;
         /* Using cursor P004D8 */
         pr_default.execute(6, new Object[] {n107CamDes, AV16TxtImp7});
         pr_default.close(6);
         dsDefault.SmartCacheProvider.SetUpdated("Campos") ;
         n107CamDes = false;
         /* Using cursor P004D9 */
         pr_default.execute(7, new Object[] {n107CamDes, AV17TxtImp8});
         pr_default.close(7);
         dsDefault.SmartCacheProvider.SetUpdated("Campos") ;
         n107CamDes = false;
         /* Using cursor P004D10 */
         pr_default.execute(8, new Object[] {n107CamDes, AV18TxtImp9});
         pr_default.close(8);
         dsDefault.SmartCacheProvider.SetUpdated("Campos") ;
         n107CamDes = false;
         /* Using cursor P004D11 */
         pr_default.execute(9, new Object[] {n107CamDes, AV19TxtImp10});
         pr_default.close(9);
         dsDefault.SmartCacheProvider.SetUpdated("Campos") ;
         n107CamDes = false;
         /* Using cursor P004D12 */
         pr_default.execute(10, new Object[] {n107CamDes, AV20TxtImp11});
         pr_default.close(10);
         dsDefault.SmartCacheProvider.SetUpdated("Campos") ;
         n107CamDes = false;
         /* Using cursor P004D13 */
         pr_default.execute(11, new Object[] {n107CamDes, AV21TxtImp12});
         pr_default.close(11);
         dsDefault.SmartCacheProvider.SetUpdated("Campos") ;
         // Fills the reference caption through the same kind of by-ref lookup, reusing the last
         // set of temporaries.
         AV22TxtRefAux = "Referencia";
         GXt_char35 = "Configur";
         GXt_char34 = "RefAux";
         GXt_int36 = 0;
         new  pparlc(context ).execute( ref  GXt_char35, ref  GXt_char34, ref  GXt_int36, ref  AV22TxtRefAux) ;
         // S121 and S131 must run before the attribute loop. They seed the running order counters
         // for groups 1 and 2 with the current highest CamOrden in each group.
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // 9999 stands for "no previous row in this group", so the first attribute written in each
         // group always increments that group's order counter.
         AV32CamIdFAnt = 9999;
         AV33CamIdCAnt = 9999;
         /* Using cursor P004D14 */
         pr_default.execute(12);
         // Status 101 means cursor 12 has no more rows. FunAtrib is read ordered by FunAClasif and
         // then FunAId, so the ids rise inside each classification and can drop again where a new
         // classification starts.
         while ( (pr_default.getStatus(12) != 101) )
         {
            A1135FunADescri = P004D14_A1135FunADescri[0];
            n1135FunADescri = P004D14_n1135FunADescri[0];
            A1140FunATabla = P004D14_A1140FunATabla[0];
            n1140FunATabla = P004D14_n1140FunATabla[0];
            A1136FunAId = P004D14_A1136FunAId[0];
            A1141FunATipo = P004D14_A1141FunATipo[0];
            n1141FunATipo = P004D14_n1141FunATipo[0];
            A1132FunAAyuda = P004D14_A1132FunAAyuda[0];
            n1132FunAAyuda = P004D14_n1132FunAAyuda[0];
            A1137FunALongit = P004D14_A1137FunALongit[0];
            n1137FunALongit = P004D14_n1137FunALongit[0];
            A1134FunADecima = P004D14_A1134FunADecima[0];
            n1134FunADecima = P004D14_n1134FunADecima[0];
            A1133FunAClasif = P004D14_A1133FunAClasif[0];
            n1133FunAClasif = P004D14_n1133FunAClasif[0];
            // Maps the attribute to its Campos row. For example, FunAId 5 gives CamId 805. The
            // cast is to short, so a sum above 32767 wraps around.
            AV23CamId = (short)(800+A1136FunAId);
            AV30FunALongitud = A1137FunALongit;
            AV31FunADecimales = A1134FunADecima;
            // Runs until the select below finds the Campos row. If the row is missing on the first
            // pass, it is inserted and the loop repeats, so the new row is then filled by the same
            // update path.
            AV27Existe = "N";
            while ( StringUtil.StrCmp(AV27Existe, "N") == 0 )
            {
               // Set to 1 when cursor 13 returns a row; it stays 0 when the row has to be
               // inserted.
               AV49GXLvl127 = 0;
               /* Using cursor P004D15 */
               pr_default.execute(13, new Object[] {AV23CamId});
               // Cursor 13 selects by CamId with FOR UPDATE, so the row stays locked until the
               // commit in cleanup. The break at the end of the body means at most one row is
               // handled.
               while ( (pr_default.getStatus(13) != 101) )
               {
                  A106CamId = P004D15_A106CamId[0];
                  A107CamDes = P004D15_A107CamDes[0];
                  n107CamDes = P004D15_n107CamDes[0];
                  A108CamGrupo = P004D15_A108CamGrupo[0];
                  n108CamGrupo = P004D15_n108CamGrupo[0];
                  A109CamOrden = P004D15_A109CamOrden[0];
                  n109CamOrden = P004D15_n109CamOrden[0];
                  A110CamTabla = P004D15_A110CamTabla[0];
                  n110CamTabla = P004D15_n110CamTabla[0];
                  A113CamTipo = P004D15_A113CamTipo[0];
                  n113CamTipo = P004D15_n113CamTipo[0];
                  A115CamPLEdici = P004D15_A115CamPLEdici[0];
                  n115CamPLEdici = P004D15_n115CamPLEdici[0];
                  A112CamSumar = P004D15_A112CamSumar[0];
                  n112CamSumar = P004D15_n112CamSumar[0];
                  A111CamAtribut = P004D15_A111CamAtribut[0];
                  n111CamAtribut = P004D15_n111CamAtribut[0];
                  A114CamText = P004D15_A114CamText[0];
                  n114CamText = P004D15_n114CamText[0];
                  AV49GXLvl127 = 1;
                  // Keeps the first 30 characters of the description, which matches the
                  // 30-character CamDes read by cursor 13.
                  A107CamDes = StringUtil.Substring( A1135FunADescri, 1, 30);
                  n107CamDes = false;
                  // Table flag "F" files the attribute in group 1. Any other value, including a
                  // blank or null flag, files it in group 2, whose table list also joins CARGOSFU.
                  if ( StringUtil.StrCmp(A1140FunATabla, "F") == 0 )
                  {
                     A108CamGrupo = 1;
                     n108CamGrupo = false;
                     // The group's order goes up only when this CamId is not greater than the last
                     // one written in the group. Example: the group's highest order is 4. CamId
                     // 801 is at most 9999, so it gets order 5. CamId 803 is above 801, so it also
                     // gets 5. If 802 follows (a new classification), it gets 6.
                     if ( AV23CamId <= AV32CamIdFAnt )
                     {
                        AV24CamOrdenFuncionarios = (short)(AV24CamOrdenFuncionarios+1);
                     }
                     A109CamOrden = AV24CamOrdenFuncionarios;
                     n109CamOrden = false;
                     // The alias is the prefix plus the trimmed attribute id; id 5 gives
                     // "FUNATRVAF5", so CamTabla becomes "FUNATRVA FUNATRVAF5".
                     AV26Alias = "FUNATRVAF"+StringUtil.Trim( StringUtil.Str( (decimal)(A1136FunAId), 10, 0));
                     A110CamTabla = "FUNATRVA "+AV26Alias;
                     n110CamTabla = false;
                     AV32CamIdFAnt = AV23CamId;
                  }
                  else
                  {
                     A108CamGrupo = 2;
                     n108CamGrupo = false;
                     if ( AV23CamId <= AV33CamIdCAnt )
                     {
                        AV25CamOrdenCargos = (short)(AV25CamOrdenCargos+1);
                     }
                     A109CamOrden = AV25CamOrdenCargos;
                     n109CamOrden = false;
                     AV26Alias = "FUNATRVAC"+StringUtil.Trim( StringUtil.Str( (decimal)(A1136FunAId), 10, 0));
                     A110CamTabla = "FUNATRVA "+AV26Alias+",CARGOSFU";
                     n110CamTabla = false;
                     AV33CamIdCAnt = AV23CamId;
                  }
                  // The attribute type sets CamTipo and the value column read through the alias:
                  // FE becomes F on FunAValF, NU becomes N on FunAValN, and AN or CH becomes C on
                  // FunAValor. For any other type, CamTipo, CamPLEdici, CamSumar and CamAtribut
                  // keep the values just read from the row.
                  if ( StringUtil.StrCmp(A1141FunATipo, "FE") == 0 )
                  {
                     A113CamTipo = "F";
                     n113CamTipo = false;
                     A115CamPLEdici = "";
                     n115CamPLEdici = false;
                     A112CamSumar = "";
                     n112CamSumar = false;
                     A111CamAtribut = StringUtil.Trim( AV26Alias)+".FunAValF";
                     n111CamAtribut = false;
                  }
                  else if ( StringUtil.StrCmp(A1141FunATipo, "NU") == 0 )
                  {
                     A113CamTipo = "N";
                     n113CamTipo = false;
                     // S111 builds the display mask from the length and decimals captured for this
                     // attribute. The returnInSub check closes the locked cursor 13 before
                     // cleanup.
                     S111 ();
                     if ( returnInSub )
                     {
                        pr_default.close(13);
                        cleanup();
                        if (true) return;
                     }
                     A115CamPLEdici = AV29CamPlEdicion;
                     n115CamPLEdici = false;
                     // Numeric fields are the only ones marked "S" for summing; date and character
                     // fields get a blank sum flag.
                     A112CamSumar = "S";
                     n112CamSumar = false;
                     A111CamAtribut = StringUtil.Trim( AV26Alias)+".FunAValN";
                     n111CamAtribut = false;
                  }
                  else if ( ( StringUtil.StrCmp(A1141FunATipo, "AN") == 0 ) || ( StringUtil.StrCmp(A1141FunATipo, "CH") == 0 ) )
                  {
                     A113CamTipo = "C";
                     n113CamTipo = false;
                     A115CamPLEdici = "";
                     n115CamPLEdici = false;
                     A112CamSumar = "";
                     n112CamSumar = false;
                     A111CamAtribut = StringUtil.Trim( AV26Alias)+".FunAValor";
                     n111CamAtribut = false;
                  }
                  // A CH attribute with blank help text gets the fixed "S=Si N=No" text. Otherwise
                  // the help text is copied as it is, even when blank.
                  if ( (String.IsNullOrEmpty(StringUtil.RTrim( A1132FunAAyuda)) && ( StringUtil.StrCmp(A1141FunATipo, "CH") == 0 )) )
                  {
                     A114CamText = "S=Si N=No";
                     n114CamText = false;
                  }
                  else
                  {
                     A114CamText = A1132FunAAyuda;
                     n114CamText = false;
                  }
                  // Marks the row as found so the outer loop ends. The UPDATE then writes all nine
                  // fields to the row keyed by CamId, and Campos is flagged as changed in the
                  // smart cache.
                  AV27Existe = "S";
                  /* Using cursor P004D16 */
                  pr_default.execute(14, new Object[] {n107CamDes, A107CamDes, n108CamGrupo, A108CamGrupo, n109CamOrden, A109CamOrden, n110CamTabla, A110CamTabla, n113CamTipo, A113CamTipo, n115CamPLEdici, A115CamPLEdici, n112CamSumar, A112CamSumar, n111CamAtribut, A111CamAtribut, n114CamText, A114CamText, A106CamId});
                  pr_default.close(14);
                  dsDefault.SmartCacheProvider.SetUpdated("Campos") ;
                  // Leaves after the first row. CamId selects a single row, and the loop only
                  // serves to read it.
                  if (true) break;
               }
               pr_default.close(13);
               // The row is missing, so only the key is inserted. All the other columns are filled
               // by the update on the next pass of the Existe loop.
               if ( AV49GXLvl127 == 0 )
               {
                  A106CamId = AV23CamId;
                  /* Using cursor P004D17 */
                  pr_default.execute(15, new Object[] {A106CamId});
                  pr_default.close(15);
                  dsDefault.SmartCacheProvider.SetUpdated("Campos") ;
                  // Status 1 after the insert sets Gx_err to 1 and loads the "GXM_noupdate"
                  // message; any other status clears both. The loop still repeats and only ends
                  // once the select finds the row.
                  if ( (pr_default.getStatus(15) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
            }
            // Moves to the next attribute only after its Campos row has been found and updated.
            pr_default.readNext(12);
         }
         pr_default.close(12);
         cleanup();
      }

      /// <summary>
      /// Builds AV29CamPlEdicion for NU attributes from AV30FunALongitud (L) and AV31FunADecimales
      /// (D). It makes L-D-1 '#' characters, then one '0', then, if D is not zero, a '.' and D more
      /// '0's.
      /// </summary>
      protected void S111( )
      {
         /* 'RECALCULMASCARA' Routine */
         returnInSub = false;
         // The mask stays empty for any type other than NU.
         AV29CamPlEdicion = "";
         if ( StringUtil.StrCmp(A1141FunATipo, "NU") == 0 )
         {
            AV28i = 1;
            // Example: L 8 and D 2 give 5 '#' plus "0" plus ".00", which is "#####0.00". When
            // L-D-1 is 0 or less, no '#' is added and the mask starts at the '0'.
            while ( AV28i <= AV30FunALongitud - AV31FunADecimales - 1 )
            {
               AV29CamPlEdicion = AV29CamPlEdicion + "#";
               AV28i = (short)(AV28i+1);
            }
            AV29CamPlEdicion = AV29CamPlEdicion + "0";
            // With no decimals the mask ends at the '0', with no decimal point.
            if ( AV31FunADecimales != 0 )
            {
               AV29CamPlEdicion = AV29CamPlEdicion + ".";
               AV28i = 1;
               while ( AV28i <= AV31FunADecimales )
               {
                  AV29CamPlEdicion = AV29CamPlEdicion + "0";
                  AV28i = (short)(AV28i+1);
               }
            }
         }
      }

      /// <summary>
      /// Sets AV24CamOrdenFuncionarios to the highest CamOrden in group 1. Cursor 16 sorts by
      /// CamOrden in descending order and only its first row is read. If group 1 is empty, the
      /// counter stays 0, so the first group-1 attribute gets order 1.
      /// </summary>
      protected void S121( )
      {
         /* 'MAXIMOORDENFUNCIONARIOS' Routine */
         returnInSub = false;
         AV24CamOrdenFuncionarios = 0;
         /* Using cursor P004D18 */
         pr_default.execute(16);
         while ( (pr_default.getStatus(16) != 101) )
         {
            A108CamGrupo = P004D18_A108CamGrupo[0];
            n108CamGrupo = P004D18_n108CamGrupo[0];
            A106CamId = P004D18_A106CamId[0];
            A109CamOrden = P004D18_A109CamOrden[0];
            n109CamOrden = P004D18_n109CamOrden[0];
            // The first row in descending order carries the largest CamOrden in the group.
            AV24CamOrdenFuncionarios = A109CamOrden;
            if (true) break;
         }
         pr_default.close(16);
      }

      /// <summary>
      /// Does the same as S121 for group 2 through cursor 17, setting AV25CamOrdenCargos, which
      /// also stays 0 when the group is empty.
      /// </summary>
      protected void S131( )
      {
         /* 'MAXIMOORDENCARGOS' Routine */
         returnInSub = false;
         AV25CamOrdenCargos = 0;
         /* Using cursor P004D19 */
         pr_default.execute(17);
         while ( (pr_default.getStatus(17) != 101) )
         {
            A108CamGrupo = P004D19_A108CamGrupo[0];
            n108CamGrupo = P004D19_n108CamGrupo[0];
            A106CamId = P004D19_A106CamId[0];
            A109CamOrden = P004D19_A109CamOrden[0];
            n109CamOrden = P004D19_n109CamOrden[0];
            AV25CamOrdenCargos = A109CamOrden;
            if (true) break;
         }
         pr_default.close(17);
      }

      /// <summary>
      /// Commits everything pr_default wrote, which also releases the row locks taken by cursor 13.
      /// Connections are closed only for an instance that owns its context.
      /// </summary>
      public override void cleanup( )
      {
         this.context.CommitDataStores("pactualizoetiquetas",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Has no body; executePrivate and the routines close each cursor right after using it.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every working value and builds pr_default, so a run always starts from empty
      /// strings and fresh buffers.
      /// </summary>
      public override void initialize( )
      {
         AV8TxtImp1 = "";
         AV9TxtImp2 = "";
         AV10TxtImp3 = "";
         AV11TxtImp4 = "";
         AV12TxtImp5 = "";
         AV13TxtImp6 = "";
         AV16TxtImp7 = "";
         AV17TxtImp8 = "";
         AV18TxtImp9 = "";
         AV19TxtImp10 = "";
         AV20TxtImp11 = "";
         AV21TxtImp12 = "";
         GXt_char1 = "";
         GXt_char2 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         GXt_char7 = "";
         GXt_char8 = "";
         GXt_char10 = "";
         GXt_char11 = "";
         GXt_char13 = "";
         GXt_char14 = "";
         GXt_char16 = "";
         GXt_char17 = "";
         GXt_char19 = "";
         GXt_char20 = "";
         GXt_char22 = "";
         GXt_char23 = "";
         GXt_char25 = "";
         GXt_char26 = "";
         GXt_char28 = "";
         GXt_char29 = "";
         GXt_char31 = "";
         GXt_char32 = "";
         A107CamDes = "";
         AV22TxtRefAux = "";
         GXt_char35 = "";
         GXt_char34 = "";
         scmdbuf = "";
         // Each buffer is a one-element array. pr_default writes the current row into slot 0, and
         // the loops copy it into the A and n fields after each fetch.
         P004D14_A1135FunADescri = new String[] {""} ;
         P004D14_n1135FunADescri = new bool[] {false} ;
         P004D14_A1140FunATabla = new String[] {""} ;
         P004D14_n1140FunATabla = new bool[] {false} ;
         P004D14_A1136FunAId = new short[1] ;
         P004D14_A1141FunATipo = new String[] {""} ;
         P004D14_n1141FunATipo = new bool[] {false} ;
         P004D14_A1132FunAAyuda = new String[] {""} ;
         P004D14_n1132FunAAyuda = new bool[] {false} ;
         P004D14_A1137FunALongit = new short[1] ;
         P004D14_n1137FunALongit = new bool[] {false} ;
         P004D14_A1134FunADecima = new short[1] ;
         P004D14_n1134FunADecima = new bool[] {false} ;
         P004D14_A1133FunAClasif = new String[] {""} ;
         P004D14_n1133FunAClasif = new bool[] {false} ;
         A1135FunADescri = "";
         A1140FunATabla = "";
         A1141FunATipo = "";
         A1132FunAAyuda = "";
         A1133FunAClasif = "";
         AV27Existe = "";
         P004D15_A106CamId = new short[1] ;
         P004D15_A107CamDes = new String[] {""} ;
         P004D15_n107CamDes = new bool[] {false} ;
         P004D15_A108CamGrupo = new short[1] ;
         P004D15_n108CamGrupo = new bool[] {false} ;
         P004D15_A109CamOrden = new short[1] ;
         P004D15_n109CamOrden = new bool[] {false} ;
         P004D15_A110CamTabla = new String[] {""} ;
         P004D15_n110CamTabla = new bool[] {false} ;
         P004D15_A113CamTipo = new String[] {""} ;
         P004D15_n113CamTipo = new bool[] {false} ;
         P004D15_A115CamPLEdici = new String[] {""} ;
         P004D15_n115CamPLEdici = new bool[] {false} ;
         P004D15_A112CamSumar = new String[] {""} ;
         P004D15_n112CamSumar = new bool[] {false} ;
         P004D15_A111CamAtribut = new String[] {""} ;
         P004D15_n111CamAtribut = new bool[] {false} ;
         P004D15_A114CamText = new String[] {""} ;
         P004D15_n114CamText = new bool[] {false} ;
         A110CamTabla = "";
         A113CamTipo = "";
         A115CamPLEdici = "";
         A112CamSumar = "";
         A111CamAtribut = "";
         A114CamText = "";
         AV26Alias = "";
         AV29CamPlEdicion = "";
         Gx_emsg = "";
         P004D18_A108CamGrupo = new short[1] ;
         P004D18_n108CamGrupo = new bool[] {false} ;
         P004D18_A106CamId = new short[1] ;
         P004D18_A109CamOrden = new short[1] ;
         P004D18_n109CamOrden = new bool[] {false} ;
         P004D19_A108CamGrupo = new short[1] ;
         P004D19_n108CamGrupo = new bool[] {false} ;
         P004D19_A106CamId = new short[1] ;
         P004D19_A109CamOrden = new short[1] ;
         P004D19_n109CamOrden = new bool[] {false} ;
         // The Object[][] lists the result buffers by cursor number: slot 12 feeds cursor 12
         // (FunAtrib), slot 13 feeds cursor 13 (Campos by id), and slots 16 and 17 feed the order
         // routines. Update cursors get empty entries. Buffer order must match the column order in
         // getResults.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pactualizoetiquetas__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P004D14_A1135FunADescri, P004D14_n1135FunADescri, P004D14_A1140FunATabla, P004D14_n1140FunATabla, P004D14_A1136FunAId, P004D14_A1141FunATipo, P004D14_n1141FunATipo, P004D14_A1132FunAAyuda, P004D14_n1132FunAAyuda, P004D14_A1137FunALongit,
               P004D14_n1137FunALongit, P004D14_A1134FunADecima, P004D14_n1134FunADecima, P004D14_A1133FunAClasif, P004D14_n1133FunAClasif
               }
               , new Object[] {
               P004D15_A106CamId, P004D15_A107CamDes, P004D15_n107CamDes, P004D15_A108CamGrupo, P004D15_n108CamGrupo, P004D15_A109CamOrden, P004D15_n109CamOrden, P004D15_A110CamTabla, P004D15_n110CamTabla, P004D15_A113CamTipo,
               P004D15_n113CamTipo, P004D15_A115CamPLEdici, P004D15_n115CamPLEdici, P004D15_A112CamSumar, P004D15_n112CamSumar, P004D15_A111CamAtribut, P004D15_n111CamAtribut, P004D15_A114CamText, P004D15_n114CamText
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P004D18_A108CamGrupo, P004D18_n108CamGrupo, P004D18_A106CamId, P004D18_A109CamOrden, P004D18_n109CamOrden
               }
               , new Object[] {
               P004D19_A108CamGrupo, P004D19_n108CamGrupo, P004D19_A106CamId, P004D19_A109CamOrden, P004D19_n109CamOrden
               }
            }
         );
         context.Gx_err = 0;
      }

      private short GXt_int3 ;
      private short GXt_int6 ;
      private short GXt_int9 ;
      private short GXt_int12 ;
      private short GXt_int15 ;
      private short GXt_int18 ;
      private short GXt_int21 ;
      private short GXt_int24 ;
      private short GXt_int27 ;
      private short GXt_int30 ;
      private short GXt_int33 ;
      private short GXt_int36 ;
      /// <summary>
      /// The last CamId written in group 1 and in group 2. They are compared with the next CamId to
      /// decide whether that group's order counter goes up.
      /// </summary>
      private short AV32CamIdFAnt ;
      private short AV33CamIdCAnt ;
      private short A1136FunAId ;
      private short A1137FunALongit ;
      private short A1134FunADecima ;
      /// <summary>
      /// Campos key for the current attribute: 800 plus FunAId.
      /// </summary>
      private short AV23CamId ;
      private short AV30FunALongitud ;
      private short AV31FunADecimales ;
      /// <summary>
      /// Set to 1 when cursor 13 returns a row and left at 0 when the row must be inserted.
      /// </summary>
      private short AV49GXLvl127 ;
      private short A106CamId ;
      private short A108CamGrupo ;
      private short A109CamOrden ;
      /// <summary>
      /// Running CamOrden counters for groups 1 and 2, seeded by S121 and S131 from the table's
      /// current highest values.
      /// </summary>
      private short AV24CamOrdenFuncionarios ;
      private short AV25CamOrdenCargos ;
      private short AV28i ;
      private String AV8TxtImp1 ;
      private String AV9TxtImp2 ;
      private String AV10TxtImp3 ;
      private String AV11TxtImp4 ;
      private String AV12TxtImp5 ;
      private String AV13TxtImp6 ;
      private String AV16TxtImp7 ;
      private String AV17TxtImp8 ;
      private String AV18TxtImp9 ;
      private String AV19TxtImp10 ;
      private String AV20TxtImp11 ;
      private String AV21TxtImp12 ;
      private String GXt_char1 ;
      private String GXt_char2 ;
      private String GXt_char4 ;
      private String GXt_char5 ;
      private String GXt_char7 ;
      private String GXt_char8 ;
      private String GXt_char10 ;
      private String GXt_char11 ;
      private String GXt_char13 ;
      private String GXt_char14 ;
      private String GXt_char16 ;
      private String GXt_char17 ;
      private String GXt_char19 ;
      private String GXt_char20 ;
      private String GXt_char22 ;
      private String GXt_char23 ;
      private String GXt_char25 ;
      private String GXt_char26 ;
      private String GXt_char28 ;
      private String GXt_char29 ;
      private String GXt_char31 ;
      private String GXt_char32 ;
      private String A107CamDes ;
      private String AV22TxtRefAux ;
      private String GXt_char35 ;
      private String GXt_char34 ;
      private String scmdbuf ;
      private String A1135FunADescri ;
      private String A1140FunATabla ;
      private String A1141FunATipo ;
      private String A1132FunAAyuda ;
      private String A1133FunAClasif ;
      /// <summary>
      /// "N" until the Campos row for the current attribute has been found and updated, then "S".
      /// </summary>
      private String AV27Existe ;
      private String A110CamTabla ;
      private String A113CamTipo ;
      private String A115CamPLEdici ;
      private String A112CamSumar ;
      private String A114CamText ;
      private String AV26Alias ;
      private String AV29CamPlEdicion ;
      private String Gx_emsg ;
      private bool n107CamDes ;
      /// <summary>
      /// Checked after every routine call; executePrivate stops through cleanup when it is true.
      /// </summary>
      private bool returnInSub ;
      private bool n1135FunADescri ;
      private bool n1140FunATabla ;
      private bool n1141FunATipo ;
      private bool n1132FunAAyuda ;
      private bool n1137FunALongit ;
      private bool n1134FunADecima ;
      private bool n1133FunAClasif ;
      private bool n108CamGrupo ;
      private bool n109CamOrden ;
      private bool n110CamTabla ;
      private bool n113CamTipo ;
      private bool n115CamPLEdici ;
      private bool n112CamSumar ;
      private bool n111CamAtribut ;
      private bool n114CamText ;
      private String A111CamAtribut ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs every cursor defined in pactualizoetiquetas__default; it is created in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers for cursor 12. Each A value is paired with an n flag that getResults sets when
      /// the column was null; FunAId has no flag.
      /// </summary>
      private String[] P004D14_A1135FunADescri ;
      private bool[] P004D14_n1135FunADescri ;
      private String[] P004D14_A1140FunATabla ;
      private bool[] P004D14_n1140FunATabla ;
      private short[] P004D14_A1136FunAId ;
      private String[] P004D14_A1141FunATipo ;
      private bool[] P004D14_n1141FunATipo ;
      private String[] P004D14_A1132FunAAyuda ;
      private bool[] P004D14_n1132FunAAyuda ;
      private short[] P004D14_A1137FunALongit ;
      private bool[] P004D14_n1137FunALongit ;
      private short[] P004D14_A1134FunADecima ;
      private bool[] P004D14_n1134FunADecima ;
      private String[] P004D14_A1133FunAClasif ;
      private bool[] P004D14_n1133FunAClasif ;
      private short[] P004D15_A106CamId ;
      private String[] P004D15_A107CamDes ;
      private bool[] P004D15_n107CamDes ;
      private short[] P004D15_A108CamGrupo ;
      private bool[] P004D15_n108CamGrupo ;
      private short[] P004D15_A109CamOrden ;
      private bool[] P004D15_n109CamOrden ;
      private String[] P004D15_A110CamTabla ;
      private bool[] P004D15_n110CamTabla ;
      private String[] P004D15_A113CamTipo ;
      private bool[] P004D15_n113CamTipo ;
      private String[] P004D15_A115CamPLEdici ;
      private bool[] P004D15_n115CamPLEdici ;
      private String[] P004D15_A112CamSumar ;
      private bool[] P004D15_n112CamSumar ;
      private String[] P004D15_A111CamAtribut ;
      private bool[] P004D15_n111CamAtribut ;
      private String[] P004D15_A114CamText ;
      private bool[] P004D15_n114CamText ;
      private short[] P004D18_A108CamGrupo ;
      private bool[] P004D18_n108CamGrupo ;
      private short[] P004D18_A106CamId ;
      private short[] P004D18_A109CamOrden ;
      private bool[] P004D18_n109CamOrden ;
      private short[] P004D19_A108CamGrupo ;
      private bool[] P004D19_n108CamGrupo ;
      private short[] P004D19_A106CamId ;
      private short[] P004D19_A109CamOrden ;
      private bool[] P004D19_n109CamOrden ;
   }

   /// <summary>
   /// Holds the SQL for each cursor and the code that binds parameters and reads results. The
   /// cursor number used by pr_default is the position in def and in getCursors.
   /// </summary>
   public class pactualizoetiquetas__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Rebuilds the definitions on every call. Cursors 0 to 11 and 14 to 15 are update cursors,
      /// and cursors 12, 13, 16 and 17 are read cursors.
      /// </summary>
      public ICursor[] getCursors( )
      {
         initializeDynamicDefinitions(null);
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new UpdateCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new ForEachCursor(def[16])
         ,new ForEachCursor(def[17])
       };
    }

    /// <summary>
    /// Static, so each initializeDynamicDefinitions call replaces it for every instance.
    /// </summary>
    private static CursorDef[] def;

     /// <summary>
     /// Copies the current row into the buffers wired up in initialize. Columns are read in SELECT
     /// order, and each wasNull call reports on the column read just before it.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              // FunAtrib row: description (60), table flag (1), id, type (2), help (60), length,
              // decimals and classification (6). The id is read without a null flag.
              case 12 :
                 ((String[]) buf[0])[0] = rslt.getString(1, 60);
                 ((bool[]) buf[1])[0] = rslt.wasNull();
                 ((String[]) buf[2])[0] = rslt.getString(2, 1);
                 ((bool[]) buf[3])[0] = rslt.wasNull();
                 ((short[]) buf[4])[0] = rslt.getShort(3);
                 ((String[]) buf[5])[0] = rslt.getString(4, 2);
                 ((bool[]) buf[6])[0] = rslt.wasNull();
                 ((String[]) buf[7])[0] = rslt.getString(5, 60);
                 ((bool[]) buf[8])[0] = rslt.wasNull();
                 ((short[]) buf[9])[0] = rslt.getShort(6);
                 ((bool[]) buf[10])[0] = rslt.wasNull();
                 ((short[]) buf[11])[0] = rslt.getShort(7);
                 ((bool[]) buf[12])[0] = rslt.wasNull();
                 ((String[]) buf[13])[0] = rslt.getString(8, 6);
                 ((bool[]) buf[14])[0] = rslt.wasNull();
                 return;
              // Campos row: id, then the nine data columns. The description is read at 30
              // characters, table and mask at 15, and attribute and text at 60.
              case 13 :
                 ((short[]) buf[0])[0] = rslt.getShort(1);
                 ((String[]) buf[1])[0] = rslt.getString(2, 30);
                 ((bool[]) buf[2])[0] = rslt.wasNull();
                 ((short[]) buf[3])[0] = rslt.getShort(3);
                 ((bool[]) buf[4])[0] = rslt.wasNull();
                 ((short[]) buf[5])[0] = rslt.getShort(4);
                 ((bool[]) buf[6])[0] = rslt.wasNull();
                 ((String[]) buf[7])[0] = rslt.getString(5, 15);
                 ((bool[]) buf[8])[0] = rslt.wasNull();
                 ((String[]) buf[9])[0] = rslt.getString(6, 1);
                 ((bool[]) buf[10])[0] = rslt.wasNull();
                 ((String[]) buf[11])[0] = rslt.getString(7, 15);
                 ((bool[]) buf[12])[0] = rslt.wasNull();
                 ((String[]) buf[13])[0] = rslt.getString(8, 1);
                 ((bool[]) buf[14])[0] = rslt.wasNull();
                 ((String[]) buf[15])[0] = rslt.getString(9, 60);
                 ((bool[]) buf[16])[0] = rslt.wasNull();
                 ((String[]) buf[17])[0] = rslt.getString(10, 60);
                 ((bool[]) buf[18])[0] = rslt.wasNull();
                 return;
              // Group, id and order for the group-1 maximum. The id has no null flag.
              case 16 :
                 ((short[]) buf[0])[0] = rslt.getShort(1);
                 ((bool[]) buf[1])[0] = rslt.wasNull();
                 ((short[]) buf[2])[0] = rslt.getShort(2);
                 ((short[]) buf[3])[0] = rslt.getShort(3);
                 ((bool[]) buf[4])[0] = rslt.wasNull();
                 return;
              case 17 :
                 ((short[]) buf[0])[0] = rslt.getShort(1);
                 ((bool[]) buf[1])[0] = rslt.wasNull();
                 ((short[]) buf[2])[0] = rslt.getShort(2);
                 ((short[]) buf[3])[0] = rslt.getShort(3);
                 ((bool[]) buf[4])[0] = rslt.wasNull();
                 return;
        }
     }

     /// <summary>
     /// Binds the SQL "?" placeholders from the parms array that executePrivate passed. Cursors 12,
     /// 16 and 17 take no parameters, so they have no case here.
     /// </summary>
     public void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
     {
        switch ( cursor )
        {
              // For cursors 0 to 11, parms[0] is the null flag and parms[1] is the caption, so
              // only the caption is bound.
              case 0 :
                 stmt.SetParameter(1, (String)parms[1]);
                 return;
              case 1 :
                 stmt.SetParameter(1, (String)parms[1]);
                 return;
              case 2 :
                 stmt.SetParameter(1, (String)parms[1]);
                 return;
              case 3 :
                 stmt.SetParameter(1, (String)parms[1]);
                 return;
              case 4 :
                 stmt.SetParameter(1, (String)parms[1]);
                 return;
              case 5 :
                 stmt.SetParameter(1, (String)parms[1]);
                 return;
              case 6 :
                 stmt.SetParameter(1, (String)parms[1]);
                 return;
              case 7 :
                 stmt.SetParameter(1, (String)parms[1]);
                 return;
              case 8 :
                 stmt.SetParameter(1, (String)parms[1]);
                 return;
              case 9 :
                 stmt.SetParameter(1, (String)parms[1]);
                 return;
              case 10 :
                 stmt.SetParameter(1, (String)parms[1]);
                 return;
              case 11 :
                 stmt.SetParameter(1, (String)parms[1]);
                 return;
              // Binds CamId for the locked select.
              case 13 :
                 stmt.SetParameter(1, (short)parms[0]);
                 return;
              // The parameter array alternates a null flag and a value, so only the odd positions
              // are bound, in SET order. parms[18] is CamId, which fills the WHERE placeholder.
              case 14 :
                 stmt.SetParameter(1, (String)parms[1]);
                 stmt.SetParameter(2, (short)parms[3]);
                 stmt.SetParameter(3, (short)parms[5]);
                 stmt.SetParameter(4, (String)parms[7]);
                 stmt.SetParameter(5, (String)parms[9]);
                 stmt.SetParameter(6, (String)parms[11]);
                 stmt.SetParameter(7, (String)parms[13]);
                 stmt.SetParameter(8, (String)parms[15]);
                 stmt.SetParameter(9, (String)parms[17]);
                 stmt.SetParameter(10, (short)parms[18]);
                 return;
              // Binds the key for the insert.
              case 15 :
                 stmt.SetParameter(1, (short)parms[0]);
                 return;
        }
     }

     /// <summary>
     /// Defines all eighteen statements in cursor-number order; changing a position here means
     /// renumbering every pr_default call that uses it.
     /// </summary>
     public void initializeDynamicDefinitions(IDataStoreProviderFactory storeProviderFactory)
     {
        String cmdBufferDs06;
        cmdBufferDs06=" ";
        // Cursors 0 to 11 differ only in the CamId they target (1 to 12) and all require CamTipo
        // 'T' and CamGrupo 1. Cursor 13 locks the row it reads with FOR UPDATE, and cursors 16 and
        // 17 sort CamOrden descending so their first row holds the maximum.
        def= new CursorDef[] {
            new UpdateCursorDef("P004D2", "UPDATE Campos SET CamDes=?  WHERE CamId = 1 AND CamTipo = 'T'  and (CamGrupo = 1) ", 0, cmdBufferDs06,true)
           ,new UpdateCursorDef("P004D3", "UPDATE Campos SET CamDes=?  WHERE CamId = 2 AND CamTipo = 'T'  and (CamGrupo = 1) ", 0, cmdBufferDs06,true)
           ,new UpdateCursorDef("P004D4", "UPDATE Campos SET CamDes=?  WHERE CamId = 3 AND CamTipo = 'T'  and (CamGrupo = 1) ", 0, cmdBufferDs06,true)
           ,new UpdateCursorDef("P004D5", "UPDATE Campos SET CamDes=?  WHERE CamId = 4 AND CamTipo = 'T'  and (CamGrupo = 1) ", 0, cmdBufferDs06,true)
           ,new UpdateCursorDef("P004D6", "UPDATE Campos SET CamDes=?  WHERE CamId = 5 AND CamTipo = 'T'  and (CamGrupo = 1) ", 0, cmdBufferDs06,true)
           ,new UpdateCursorDef("P004D7", "UPDATE Campos SET CamDes=?  WHERE CamId = 6 AND CamTipo = 'T'  and (CamGrupo = 1) ", 0, cmdBufferDs06,true)
           ,new UpdateCursorDef("P004D8", "UPDATE Campos SET CamDes=?  WHERE CamId = 7 AND CamTipo = 'T'  and (CamGrupo = 1) ", 0, cmdBufferDs06,true)
           ,new UpdateCursorDef("P004D9", "UPDATE Campos SET CamDes=?  WHERE CamId = 8 AND CamTipo = 'T'  and (CamGrupo = 1) ", 0, cmdBufferDs06,true)
           ,new UpdateCursorDef("P004D10", "UPDATE Campos SET CamDes=?  WHERE CamId = 9 AND CamTipo = 'T'  and (CamGrupo = 1) ", 0, cmdBufferDs06,true)
           ,new UpdateCursorDef("P004D11", "UPDATE Campos SET CamDes=?  WHERE CamId = 10 AND CamTipo = 'T'  and (CamGrupo = 1) ", 0, cmdBufferDs06,true)
           ,new UpdateCursorDef("P004D12", "UPDATE Campos SET CamDes=?  WHERE CamId = 11 AND CamTipo = 'T'  and (CamGrupo = 1) ", 0, cmdBufferDs06,true)
           ,new UpdateCursorDef("P004D13", "UPDATE Campos SET CamDes=?  WHERE CamId = 12 AND CamTipo = 'T'  and (CamGrupo = 1) ", 0, cmdBufferDs06,true)
           ,new ForEachCursorDef("P004D14", "SELECT FunADescri, FunATabla, FunAId, FunATipo, FunAAyuda, FunALongit, FunADecima, FunAClasif FROM FunAtrib ORDER BY FunAClasif, FunAId",true, GxErrorMask.GX_NOMASK,false, this,0, true)
           ,new ForEachCursorDef("P004D15", "SELECT CamId, CamDes, CamGrupo, CamOrden, CamTabla, CamTipo, CamPLEdici, CamSumar, CamAtribut, CamText FROM Campos WHERE CamId = ? ORDER BY CamGrupo, CamOrden, CamTabla DESC ,CamTipo , CamId " + " FOR UPDATE OF Campos",true, GxErrorMask.GX_NOMASK,false, this,20,true)
           ,new UpdateCursorDef("P004D16", "UPDATE Campos SET CamDes=?, CamGrupo=?, CamOrden=?, CamTabla=?, CamTipo=?, CamPLEdici=?, CamSumar=?, CamAtribut=?, CamText=?  WHERE CamId = ?", 1, cmdBufferDs06,true)
           ,new UpdateCursorDef("P004D17", "INSERT INTO Campos(CamId) VALUES(?)", 1, cmdBufferDs06,true)
           ,new ForEachCursorDef("P004D18", "SELECT CamGrupo, CamId, CamOrden FROM Campos WHERE CamGrupo = 1 ORDER BY CamGrupo, CamOrden DESC ,CamId ",false, GxErrorMask.GX_MASKLOOPLOCK,false, this,1,false )
           ,new ForEachCursorDef("P004D19", "SELECT CamGrupo, CamId, CamOrden FROM Campos WHERE CamGrupo = 2 ORDER BY CamGrupo, CamOrden DESC ,CamId ",false, GxErrorMask.GX_MASKLOOPLOCK,false, this,1,false )
        };
     }
  }

}
