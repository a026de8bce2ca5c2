/*
 * Defines twenty SQL Server queries for funbuscarexporta and the code that reads their rows.
 * getCursors builds the static definitions once and wraps each one in a ForEachCursor. The array
 * position is both the cursor number the caller executes and the case number in getResults, so
 * cursor n is P005V(n+2). For each fetched row, getResults copies column values into
 * single-element arrays from the caller's buffer list, with a wasNull flag slot after each
 * nullable column. Adding or reordering a column therefore means changing the SELECT, its case and
 * the caller's buffers together.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// funbuscarexporta's SQL helper (in no part), written from the procedure: the employees that the
   /// session's search found (WBusqued) with their personal data, places of birth and home (P005V2), the
   /// additional attributes of employees ("F") and of employments ("C") with their values (P005V3-V6,
   /// V14, V15), and each employee's documents, family, education, languages, notes of the record
   /// (Ficha, by codes and from a date), working data, employments with position and place of work,
   /// form 3100's deductions (Deduc8, Deduc9, Deduc10) and medical data (P005V7-V21).
   /// </summary>
   public class funbuscarexporta__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Each call returns new cursor objects over the shared definitions; the order of this array
      /// fixes the cursor numbers.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new ForEachCursor(def[2])
          ,new ForEachCursor(def[3])
          ,new ForEachCursor(def[4])
          ,new ForEachCursor(def[5])
          ,new ForEachCursor(def[6])
          ,new ForEachCursor(def[7])
          ,new ForEachCursor(def[8])
          ,new ForEachCursor(def[9])
          ,new ForEachCursor(def[10])
          ,new ForEachCursor(def[11])
          ,new ForEachCursor(def[12])
          ,new ForEachCursor(def[13])
          ,new ForEachCursor(def[14])
          ,new ForEachCursor(def[15])
          ,new ForEachCursor(def[16])
          ,new ForEachCursor(def[17])
          ,new ForEachCursor(def[18])
          ,new ForEachCursor(def[19])
       };
      }

      /// <summary>
      /// Static and filled on first use, so all instances share one set of definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Each prm array lists one query's parameters with their GeneXus type and length.
         if ( def == null )
         {
            // P005V2 (cursor 0) lists the employees stored for one search; its only parameter is
            // the session identifier, an 8-character NChar compared with WBusqued.Identifica.
            // Funciona is an inner join, so a stored FunId with no employee row is dropped. The
            // birth and home locality, department and country come through LEFT JOINs and may be
            // absent. Rows are ordered by WBId.
            Object[] prmP005V2 = new Object[] {new ParDef("@AV49SdtGlobal__Identificador",GXType.NChar,8,0)};
            // P005V3 and P005V5 read the same employee-level attributes (FunATabla 'F', ordered by
            // FunAId); V3 returns only ids and table, while V5 adds the description, so ids and
            // headings come in one matching order.
            Object[] prmP005V3 = new Object[] {};
            // P005V4 fetches one employee's value for one attribute, restricted to FunAL 0; when
            // an attribute has no value row, the cursor is empty.
            Object[] prmP005V4 = new Object[] {new ParDef("@FunId",GXType.Int32,9,0) ,new ParDef("@FunAId",GXType.Int16,4,0)};
            Object[] prmP005V5 = new Object[] {};
            // P005V6 and P005V14 are the 'C' counterparts: V6 returns descriptions and V14 only
            // ids, both ordered by FunAId.
            Object[] prmP005V6 = new Object[] {};
            // P005V7 to P005V10 take only the employee number and return that employee's rows from
            // Document, Familiar, Educacio and EduIdiom, each ordered by its own id.
            Object[] prmP005V7 = new Object[] {new ParDef("@AV10FunId",GXType.Int32,9,0)};
            // Family rows join Parentes for FamPrtDes; a FamPrtId that matches no row leaves the
            // description null.
            Object[] prmP005V8 = new Object[] {new ParDef("@AV10FunId",GXType.Int32,9,0)};
            Object[] prmP005V9 = new Object[] {new ParDef("@AV10FunId",GXType.Int32,9,0)};
            // Language rows join IdiNivel three times, once each for EdIdiLee, EdIdiHabla and
            // EdIdiEscri, so the three level descriptions come back as separate columns.
            Object[] prmP005V10 = new Object[] {new ParDef("@AV10FunId",GXType.Int32,9,0)};
            // P005V11 selects one employee's notes with FicFec on or after the date. When the
            // first code is empty, the first OR term is true and every code passes; otherwise a
            // note passes if its FicCod equals any of the three codes. Example: codes 'A1', 'B2',
            // 'C3' keep only those notes. Rows are ordered by FicFec and then FicCorrel, both
            // descending, so the first N rows are the N most recent notes.
            Object[] prmP005V11 = new Object[] {new ParDef("@AV52FicCod1",GXType.NChar,3,0) ,new ParDef("@AV53Ficcod2",GXType.NChar,3,0) ,new ParDef("@AV54FicCod3",GXType.NChar,3,0) ,new ParDef("@AV10FunId",GXType.Int32,9,0) ,new ParDef("@AV51FechaDesde",GXType.Date,8,0)};
            // P005V12 reads one employee's Funciona row with descriptions from Horarios, Locales,
            // LugarCob and GruposHo, all through LEFT JOINs.
            Object[] prmP005V12 = new Object[] {new ParDef("@AV10FunId",GXType.Int32,9,0)};
            // P005V13 lists the employee's CargosFu rows with CarDesc1 from Cargos and TraDesc
            // from LugarTra, ordered by FunAL; each row's FunAL is the number P005V15 takes as
            // @AV9FunAl.
            Object[] prmP005V13 = new Object[] {new ParDef("@FunId",GXType.Int32,9,0)};
            Object[] prmP005V14 = new Object[] {};
            // P005V15 fetches one attribute value by employee, FunAL and attribute, with the
            // parameters in that order.
            Object[] prmP005V15 = new Object[] {new ParDef("@AV10FunId",GXType.Int32,9,0) ,new ParDef("@AV9FunAl",GXType.Int16,3,0) ,new ParDef("@FunAId",GXType.Int16,4,0)};
            // P005V16, P005V17 and P005V18 read the employee's Deduc9, Deduc10 and Deduc8 rows,
            // each ordered by its own id; cursor numbers 14, 15 and 16 follow this order, not the
            // table numbers.
            Object[] prmP005V16 = new Object[] {new ParDef("@AV10FunId",GXType.Int32,9,0)};
            Object[] prmP005V17 = new Object[] {new ParDef("@AV10FunId",GXType.Int32,9,0)};
            Object[] prmP005V18 = new Object[] {new ParDef("@AV10FunId",GXType.Int32,9,0)};
            // P005V19 lists MedAfil rows with MedIDesc and MedITelef from MedIns; P005V20 reads
            // the medical columns of Funciona, and P005V21 the MedAnt rows ordered by MedAId.
            Object[] prmP005V19 = new Object[] {new ParDef("@AV10FunId",GXType.Int32,9,0)};
            Object[] prmP005V20 = new Object[] {new ParDef("@AV10FunId",GXType.Int32,9,0)};
            Object[] prmP005V21 = new Object[] {new ParDef("@AV10FunId",GXType.Int32,9,0)};
            // Every query reads WITH (NOLOCK), which in SQL Server takes no shared locks and may
            // return rows not yet committed.
            def= new CursorDef[] {
                new CursorDef("P005V2", "SELECT T2.[LclNacId], T3.[PaiId] AS PaiNacId, T3.[DptId] AS DptNacId, T2.[LclDomId], T6.[PaiId] AS PaiDomId, T6.[DptId] AS DptDomId, T1.[FunId], T1.[Identifica], T2.[FunNom1], T2.[FunNom2], T2.[FunApe1], T2.[FunApe2], T2.[FunSexo], T2.[FunNaciona], T2.[FunEstCivi], T2.[FunDomici3], T6.[LclNom] AS LclDomNom, T7.[DptNom] AS DptDomNom, T8.[PaiNom] AS PaiDomNom, T2.[FunCp], T2.[FunTelef], T2.[FunEmail], T3.[LclNom] AS LclNacNom, T4.[DptNom] AS DptNacNom, T5.[PaiNom] AS PaiNacNom, T2.[FunApeNom], T2.[FunNacim], T1.[WBId] FROM ((((((([WBusqued] T1 WITH (NOLOCK) INNER JOIN [Funciona] T2 WITH (NOLOCK) ON T2.[FunId] = T1.[FunId]) LEFT JOIN [Localida] T3 WITH (NOLOCK) ON T3.[LclId] = T2.[LclNacId]) LEFT JOIN [Departam] T4 WITH (NOLOCK) ON T4.[PaiId] = T3.[PaiId] AND T4.[DptId] = T3.[DptId]) LEFT JOIN [Pais] T5 WITH (NOLOCK) ON T5.[PaiId] = T3.[PaiId]) LEFT JOIN [Localida] T6 WITH (NOLOCK) ON T6.[LclId] = T2.[LclDomId]) LEFT JOIN [Departam] T7 WITH (NOLOCK) ON T7.[PaiId] = T6.[PaiId] AND T7.[DptId] = T6.[DptId]) LEFT JOIN [Pais] T8 WITH (NOLOCK) ON T8.[PaiId] = T6.[PaiId]) WHERE T1.[Identifica] = @AV49SdtGlobal__Identificador ORDER BY T1.[WBId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005V2,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P005V3", "SELECT [FunAId], [FunATabla] FROM [FunAtrib] WITH (NOLOCK) WHERE [FunATabla] = 'F' ORDER BY [FunAId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005V3,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P005V4", "SELECT [FunAId], [FunId], [FunAValor], [FunAL] FROM [FunAtrVa] WITH (NOLOCK) WHERE [FunId] = @FunId and [FunAId] = @FunAId and [FunAL] = 0 ORDER BY [FunId], [FunAL], [FunAId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005V4,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P005V5", "SELECT [FunATabla], [FunADescri], [FunAId] FROM [FunAtrib] WITH (NOLOCK) WHERE [FunATabla] = 'F' ORDER BY [FunAId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005V5,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P005V6", "SELECT [FunATabla], [FunADescri], [FunAId] FROM [FunAtrib] WITH (NOLOCK) WHERE [FunATabla] = 'C' ORDER BY [FunAId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005V6,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P005V7", "SELECT T1.[TDocId], T1.[PaiDocId], T1.[FunId], T2.[TDocDes], T3.[PaiNom] AS PaiDocNom, T1.[DocNro], T1.[DocCat], T1.[DocVto], T1.[DocId] FROM (([Document] T1 WITH (NOLOCK) LEFT JOIN [TipDocum] T2 WITH (NOLOCK) ON T2.[TDocId] = T1.[TDocId]) LEFT JOIN [Pais] T3 WITH (NOLOCK) ON T3.[PaiId] = T1.[PaiDocId]) WHERE T1.[FunId] = @AV10FunId ORDER BY T1.[FunId], T1.[DocId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005V7,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P005V8", "SELECT T1.[FamPrtId], T1.[FunId], T1.[FamNom], T2.[PrtDes] AS FamPrtDes, T1.[FamEmpresa], T1.[FamCargo], T1.[FamNotas], T1.[FamNacAnio], T1.[FamNacMes], T1.[FamNacDia], T1.[FamId] FROM ([Familiar] T1 WITH (NOLOCK) LEFT JOIN [Parentes] T2 WITH (NOLOCK) ON T2.[PrtId] = T1.[FamPrtId]) WHERE T1.[FunId] = @AV10FunId ORDER BY T1.[FunId], T1.[FamId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005V8,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P005V9", "SELECT T1.[NiId], T1.[ArId], T1.[PaiIdEdu], T1.[FunId], T2.[NiDesc], T3.[PaiNom] AS PaiNomEdu, T1.[EdCompl], T4.[ArDesc], T1.[EduInsDesc], T1.[EduCarrDes], T1.[EdInicio], T1.[EdFinaliza], T1.[EdUltAprTi], T1.[EdUltAprob], T1.[EdCntMatAp], T1.[EdCargaHor], T1.[EdObservac], T1.[EdId] FROM ((([Educacio] T1 WITH (NOLOCK) LEFT JOIN [EduNivel] T2 WITH (NOLOCK) ON T2.[NiId] = T1.[NiId]) LEFT JOIN [Pais] T3 WITH (NOLOCK) ON T3.[PaiId] = T1.[PaiIdEdu]) LEFT JOIN [EduArea] T4 WITH (NOLOCK) ON T4.[ArId] = T1.[ArId]) WHERE T1.[FunId] = @AV10FunId ORDER BY T1.[FunId], T1.[EdId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005V9,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P005V10", "SELECT T1.[IDIEId], T1.[EdIdiLee], T1.[EdIdiHabla], T1.[EdIdiEscri], T1.[EduIDIId], T1.[FunId], T3.[IDIDesc] AS EduIDIDesc, T4.[IDINDesc] AS EdIdiLDesc, T5.[IDINDesc] AS EdIdiHDesc, T6.[IDINDesc] AS EdIdiEDesc, T1.[IdiInsDesc], T1.[EdIdiAnios], T2.[IDIEDesc], T1.[EdIdiObs], T1.[EdIdiId] FROM ((((([EduIdiom] T1 WITH (NOLOCK) LEFT JOIN [IdiExame] T2 WITH (NOLOCK) ON T2.[IDIEId] = T1.[IDIEId]) LEFT JOIN [Idioma] T3 WITH (NOLOCK) ON T3.[IDIId] = T1.[EduIDIId]) LEFT JOIN [IdiNivel] T4 WITH (NOLOCK) ON T4.[IDINId] = T1.[EdIdiLee]) LEFT JOIN [IdiNivel] T5 WITH (NOLOCK) ON T5.[IDINId] = T1.[EdIdiHabla]) LEFT JOIN [IdiNivel] T6 WITH (NOLOCK) ON T6.[IDINId] = T1.[EdIdiEscri]) WHERE T1.[FunId] = @AV10FunId ORDER BY T1.[FunId], T1.[EdIdiId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005V10,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P005V11", "SELECT T1.[FunId], T1.[FicFec], T1.[FicCod], T2.[FicDesc], T1.[FicNumero], T1.[FicAnot], T1.[FicCorrel] FROM ([Ficha] T1 WITH (NOLOCK) LEFT JOIN [FicCod] T2 WITH (NOLOCK) ON T2.[FicCod] = T1.[FicCod]) WHERE (@AV52FicCod1 = '' or T1.[FicCod] = @AV52FicCod1 or T1.[FicCod] = @AV53Ficcod2 or T1.[FicCod] = @AV54FicCod3) and T1.[FunId] = @AV10FunId and T1.[FicFec] >= @AV51FechaDesde ORDER BY T1.[FunId], T1.[FicFec] DESC, T1.[FicCorrel] DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005V11,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P005V12", "SELECT T1.[LocId], T1.[CobId], T1.[GHId], T1.[HorTraId], T1.[FunId], T1.[FunActEgr], T2.[HorDesc] AS HorTraDesc, T3.[LocDesc], T4.[CobDesc], T5.[GHDesc] FROM (((([Funciona] T1 WITH (NOLOCK) LEFT JOIN [Horarios] T2 WITH (NOLOCK) ON T2.[HorId] = T1.[HorTraId]) LEFT JOIN [Locales] T3 WITH (NOLOCK) ON T3.[LocId] = T1.[LocId]) LEFT JOIN [LugarCob] T4 WITH (NOLOCK) ON T4.[CobId] = T1.[CobId]) LEFT JOIN [GruposHo] T5 WITH (NOLOCK) ON T5.[GHId] = T1.[GHId]) WHERE T1.[FunId] = @AV10FunId ORDER BY T1.[FunId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005V12,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P005V13", "SELECT T1.[TraId], T1.[FunCarId], T1.[FunId], T1.[FunAL], T2.[CarDesc1] AS FunCarDesc, T1.[FunAdmObr], T1.[FunMenJor], T3.[TraDesc], T1.[CalFerId], T1.[FunFecIngr], T1.[FunContVto], T1.[FunFecBaja], T1.[FunCauBaja] FROM (([CargosFu] T1 WITH (NOLOCK) LEFT JOIN [Cargos] T2 WITH (NOLOCK) ON T2.[CarId] = T1.[FunCarId]) LEFT JOIN [LugarTra] T3 WITH (NOLOCK) ON T3.[TraId] = T1.[TraId]) WHERE T1.[FunId] = @FunId ORDER BY T1.[FunId], T1.[FunAL] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005V13,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P005V14", "SELECT [FunAId], [FunATabla] FROM [FunAtrib] WITH (NOLOCK) WHERE [FunATabla] = 'C' ORDER BY [FunAId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005V14,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P005V15", "SELECT [FunAId], [FunAL], [FunId], [FunAValor] FROM [FunAtrVa] WITH (NOLOCK) WHERE [FunId] = @AV10FunId and [FunAL] = @AV9FunAl and [FunAId] = @FunAId ORDER BY [FunId], [FunAL], [FunAId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005V15,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P005V16", "SELECT [D9FecPres], [FunId], [D9DocumPai], [D9DocumTip], [D9DocumNro], [D9RelFilia], [D9CodReg], [D9Porcenta], [D9CodCausa], [D9FecDesde], [D9Monto], [D9CauBaja], [D9Ape2], [D9Ape1], [D9Nom2], [D9Nom1], [D9Id] FROM [Deduc9] WITH (NOLOCK) WHERE [FunId] = @AV10FunId ORDER BY [FunId], [D9Id] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005V16,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P005V17", "SELECT [D10FecPres], [FunId], [D10CatDedu], [D10Monto], [D10FecDesd], [D10FecHast], [D10CauBaja], [D10CodDedu], [D10Id] FROM [Deduc10] WITH (NOLOCK) WHERE [FunId] = @AV10FunId ORDER BY [FunId], [D10Id] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005V17,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P005V18", "SELECT [D8FecPres], [FunId], [D8DocumPai], [D8DocumTip], [D8DocumNro], [D8FecDesde], [D8CauBaja], [D8Ape2], [D8Ape1], [D8Nom2], [D8Nom1], [D8Id] FROM [Deduc8] WITH (NOLOCK) WHERE [FunId] = @AV10FunId ORDER BY [FunId], [D8Id] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005V18,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P005V19", "SELECT T1.[MedIId], T1.[FunId], T2.[MedIDesc], T2.[MedITelef], T1.[MedANroAfi], T1.[MedANotas] FROM ([MedAfil] T1 WITH (NOLOCK) LEFT JOIN [MedIns] T2 WITH (NOLOCK) ON T2.[MedIId] = T1.[MedIId]) WHERE T1.[FunId] = @AV10FunId ORDER BY T1.[FunId], T1.[MedIId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005V19,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P005V20", "SELECT [FunId], [FunMedAvis], [FunMedRH], [FunMedNota] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @AV10FunId ORDER BY [FunId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005V20,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P005V21", "SELECT [FunId], [MedAFec], [MedADesc], [MedAId] FROM [MedAnt] WITH (NOLOCK) WHERE [FunId] = @AV10FunId ORDER BY [FunId], [MedAId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005V21,100, GxCacheFrequency.OFF ,true,false )
             };
         }
      }

      /// <summary>
      /// Called once per fetched row with the cursor number. buf is the caller's buffer list, one
      /// single-element array per slot, and each slot written here must exist with the matching
      /// array type, or the cast throws InvalidCastException.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P005V2 row: 28 columns fill 42 slots, because each nullable column takes a value
               // slot and then a flag slot. Example: LclNacId fills buf[0] and its flag buf[1], so
               // PaiNacId lands in buf[2]; by column 9, FunNom1, the flags after columns 1 and 4
               // have been added, so it lands in buf[10] with its flag in buf[11]. The joined
               // names (columns 17 to 19 and 23 to 25) have no flag, and WBId is read as a long
               // into buf[41].
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((int[]) buf[4])[0] = rslt.getInt(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((short[]) buf[7])[0] = rslt.getShort(6);
                  ((int[]) buf[8])[0] = rslt.getInt(7);
                  ((string[]) buf[9])[0] = rslt.getVarchar(8);
                  ((string[]) buf[10])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[11])[0] = rslt.wasNull(9);
                  ((string[]) buf[12])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[13])[0] = rslt.wasNull(10);
                  ((string[]) buf[14])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[15])[0] = rslt.wasNull(11);
                  ((string[]) buf[16])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[17])[0] = rslt.wasNull(12);
                  ((string[]) buf[18])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[19])[0] = rslt.wasNull(13);
                  ((string[]) buf[20])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[21])[0] = rslt.wasNull(14);
                  ((string[]) buf[22])[0] = rslt.getVarchar(15);
                  ((bool[]) buf[23])[0] = rslt.wasNull(15);
                  ((string[]) buf[24])[0] = rslt.getVarchar(16);
                  ((bool[]) buf[25])[0] = rslt.wasNull(16);
                  ((string[]) buf[26])[0] = rslt.getVarchar(17);
                  ((string[]) buf[27])[0] = rslt.getVarchar(18);
                  ((string[]) buf[28])[0] = rslt.getVarchar(19);
                  ((int[]) buf[29])[0] = rslt.getInt(20);
                  ((bool[]) buf[30])[0] = rslt.wasNull(20);
                  ((string[]) buf[31])[0] = rslt.getVarchar(21);
                  ((bool[]) buf[32])[0] = rslt.wasNull(21);
                  ((string[]) buf[33])[0] = rslt.getVarchar(22);
                  ((bool[]) buf[34])[0] = rslt.wasNull(22);
                  ((string[]) buf[35])[0] = rslt.getVarchar(23);
                  ((string[]) buf[36])[0] = rslt.getVarchar(24);
                  ((string[]) buf[37])[0] = rslt.getVarchar(25);
                  ((string[]) buf[38])[0] = rslt.getVarchar(26);
                  ((DateTime[]) buf[39])[0] = rslt.getGXDate(27);
                  ((bool[]) buf[40])[0] = rslt.wasNull(27);
                  ((long[]) buf[41])[0] = rslt.getLong(28);
                  return;
               // P005V3 row: FunAId goes in buf[0] and FunATabla in buf[1], with its flag in
               // buf[2].
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // P005V4 row: FunAValor is the only nullable column, so its flag takes buf[3] and
               // FunAL moves to buf[4].
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  return;
               // P005V5 and P005V6 rows share one layout: FunATabla and FunADescri, each followed
               // by a flag, then FunAId in buf[4].
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((short[]) buf[4])[0] = rslt.getShort(3);
                  return;
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((short[]) buf[4])[0] = rslt.getShort(3);
                  return;
               // P005V7 documents: PaiDocId, DocCat and DocVto are nullable, while TDocDes and
               // PaiDocNom from the LEFT JOINs have no flag; DocVto is read with getGXDate into
               // buf[9].
               case 5 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((string[]) buf[6])[0] = rslt.getVarchar(6);
                  ((string[]) buf[7])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  ((DateTime[]) buf[9])[0] = rslt.getGXDate(8);
                  ((bool[]) buf[10])[0] = rslt.wasNull(8);
                  ((short[]) buf[11])[0] = rslt.getShort(9);
                  return;
               // P005V8 family: FamNacAnio, FamNacMes and FamNacDia arrive as three separate
               // nullable shorts in buf[11], buf[13] and buf[15], so each part of the birth date
               // can be absent on its own; FamId ends in buf[17].
               case 6 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((short[]) buf[11])[0] = rslt.getShort(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((short[]) buf[13])[0] = rslt.getShort(9);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((short[]) buf[15])[0] = rslt.getShort(10);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  ((short[]) buf[17])[0] = rslt.getShort(11);
                  return;
               // P005V9 education: NiId and ArId are read as ints, and EdInicio and EdFinaliza as
               // shorts. The 18 columns and 9 null flags fill 27 slots, with EdId last in buf[26].
               case 7 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((int[]) buf[5])[0] = rslt.getInt(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((string[]) buf[7])[0] = rslt.getVarchar(6);
                  ((string[]) buf[8])[0] = rslt.getVarchar(7);
                  ((string[]) buf[9])[0] = rslt.getVarchar(8);
                  ((string[]) buf[10])[0] = rslt.getVarchar(9);
                  ((string[]) buf[11])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[12])[0] = rslt.wasNull(10);
                  ((short[]) buf[13])[0] = rslt.getShort(11);
                  ((bool[]) buf[14])[0] = rslt.wasNull(11);
                  ((short[]) buf[15])[0] = rslt.getShort(12);
                  ((bool[]) buf[16])[0] = rslt.wasNull(12);
                  ((string[]) buf[17])[0] = rslt.getVarchar(13);
                  ((short[]) buf[18])[0] = rslt.getShort(14);
                  ((bool[]) buf[19])[0] = rslt.wasNull(14);
                  ((short[]) buf[20])[0] = rslt.getShort(15);
                  ((bool[]) buf[21])[0] = rslt.wasNull(15);
                  ((short[]) buf[22])[0] = rslt.getShort(16);
                  ((bool[]) buf[23])[0] = rslt.wasNull(16);
                  ((string[]) buf[24])[0] = rslt.getVarchar(17);
                  ((bool[]) buf[25])[0] = rslt.wasNull(17);
                  ((int[]) buf[26])[0] = rslt.getInt(18);
                  return;
               // P005V10 languages: only IDIEId, EdIdiAnios and EdIdiObs carry flags; the three
               // level ids are plain shorts in buf[2] to buf[4], and their descriptions follow in
               // buf[8] to buf[10].
               case 8 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((short[]) buf[5])[0] = rslt.getShort(5);
                  ((int[]) buf[6])[0] = rslt.getInt(6);
                  ((string[]) buf[7])[0] = rslt.getVarchar(7);
                  ((string[]) buf[8])[0] = rslt.getVarchar(8);
                  ((string[]) buf[9])[0] = rslt.getVarchar(9);
                  ((string[]) buf[10])[0] = rslt.getVarchar(10);
                  ((string[]) buf[11])[0] = rslt.getVarchar(11);
                  ((short[]) buf[12])[0] = rslt.getShort(12);
                  ((bool[]) buf[13])[0] = rslt.wasNull(12);
                  ((string[]) buf[14])[0] = rslt.getVarchar(13);
                  ((string[]) buf[15])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[16])[0] = rslt.wasNull(14);
                  ((short[]) buf[17])[0] = rslt.getShort(15);
                  return;
               // P005V11 notes: FicNumero is read as a decimal into buf[7]; FicCorrel, which
               // breaks ties between notes of the same date in the descending order, comes last in
               // buf[11].
               case 9 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((int[]) buf[11])[0] = rslt.getInt(7);
                  return;
               // P005V12 working data: unlike most joins in this file, every description here
               // (buf[11] to buf[18]) has its flag. GHId is read as text, while LocId, CobId and
               // HorTraId are shorts.
               case 10 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((short[]) buf[6])[0] = rslt.getShort(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((int[]) buf[8])[0] = rslt.getInt(5);
                  ((string[]) buf[9])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  return;
               // P005V13 employments: FunAL in buf[5] has no flag; FunFecIngr, FunContVto and
               // FunFecBaja are nullable dates in buf[16], buf[18] and buf[20].
               case 11 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((int[]) buf[4])[0] = rslt.getInt(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[16])[0] = rslt.getGXDate(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((DateTime[]) buf[18])[0] = rslt.getGXDate(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((DateTime[]) buf[20])[0] = rslt.getGXDate(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((short[]) buf[22])[0] = rslt.getShort(13);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  return;
               // Same layout as case 1, for P005V14.
               case 12 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // P005V15 value row: FunAValor in buf[3] is the only nullable column.
               case 13 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  return;
               // P005V16 Deduc9: 17 columns, all nullable except FunId and D9Id, fill 32 slots.
               // D9FecPres is read as a date but D9FecDesde as an int into buf[17]; D9Porcenta and
               // D9Monto are decimals in buf[13] and buf[19].
               case 14 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((short[]) buf[9])[0] = rslt.getShort(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((short[]) buf[11])[0] = rslt.getShort(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((decimal[]) buf[13])[0] = rslt.getDecimal(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((short[]) buf[15])[0] = rslt.getShort(9);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((int[]) buf[17])[0] = rslt.getInt(10);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((decimal[]) buf[19])[0] = rslt.getDecimal(11);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((short[]) buf[21])[0] = rslt.getShort(12);
                  ((bool[]) buf[22])[0] = rslt.wasNull(12);
                  ((string[]) buf[23])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[24])[0] = rslt.wasNull(13);
                  ((string[]) buf[25])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[26])[0] = rslt.wasNull(14);
                  ((string[]) buf[27])[0] = rslt.getVarchar(15);
                  ((bool[]) buf[28])[0] = rslt.wasNull(15);
                  ((string[]) buf[29])[0] = rslt.getVarchar(16);
                  ((bool[]) buf[30])[0] = rslt.wasNull(16);
                  ((int[]) buf[31])[0] = rslt.getInt(17);
                  return;
               // P005V17 Deduc10: D10FecDesd and D10FecHast are read as ints into buf[7] and
               // buf[9], while D10FecPres is a date; D10Monto is a decimal in buf[5].
               case 15 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((int[]) buf[7])[0] = rslt.getInt(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((int[]) buf[9])[0] = rslt.getInt(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((short[]) buf[11])[0] = rslt.getShort(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((short[]) buf[13])[0] = rslt.getShort(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((int[]) buf[15])[0] = rslt.getInt(9);
                  return;
               // P005V18 Deduc8 follows the Deduc9 layout without the counterparts of D9RelFilia,
               // D9CodReg, D9Porcenta, D9CodCausa and D9Monto: D8FecDesde is an int in buf[9], and
               // the four name columns fill buf[13] to buf[20].
               case 16 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((int[]) buf[9])[0] = rslt.getInt(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((short[]) buf[11])[0] = rslt.getShort(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((string[]) buf[19])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((int[]) buf[21])[0] = rslt.getInt(12);
                  return;
               // P005V19 affiliations: only MedITelef and MedANotas are nullable, in buf[3] and
               // buf[6]; MedIDesc from the LEFT JOIN has no flag.
               case 17 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((string[]) buf[6])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  return;
               // P005V20 reads three nullable columns of Funciona into buf[1], buf[3] and buf[5],
               // each followed by its flag.
               case 18 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  return;
               // P005V21 history: no column has a flag, so the date MedAFec goes straight into
               // buf[1] and MedAId into buf[3].
               case 19 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
         }
      }

   }

}
