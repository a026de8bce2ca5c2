/*
 * Supplies lgeevaluado's data store provider with thirteen statements, addressed by their index in
 * getCursors: four reads (0, 1, 2, 7) and nine writes. cursorDefinitions builds the SQL and
 * parameter lists once into a static array, getResults copies a fetched row's columns into the
 * buffers the caller registered for that cursor, and getDynamicStatement builds cursor 1's text at
 * run time through conditional_P00703. The caller's value arrays carry no names, so each value
 * goes to the parameter entry at the same position; each parameter list has to follow its caller's
 * array, and each case in getResults has to follow its cursor's select list.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursors of lgeevaluado: an evaluation's method (Evaluaci); an evaluated employee's result
   /// (EvResult) read ("L"; by evaluator, or every evaluator when EvRFunId is 0), read, updated or
   /// inserted ("G"), and deleted with what hangs on it ("E": objectives, competence and behaviour
   /// results, development commitments, follow-up meetings).
   /// </summary>
   public class lgeevaluado__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The index in this array is the cursor number that callers pass and that getResults
      /// switches on, so reordering it renumbers every cursor; only ForEachCursor entries return
      /// rows.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new ForEachCursor(def[2])
          ,new UpdateCursor(def[3])
          ,new UpdateCursor(def[4])
          ,new UpdateCursor(def[5])
          ,new UpdateCursor(def[6])
          ,new ForEachCursor(def[7])
          ,new UpdateCursor(def[8])
          ,new UpdateCursor(def[9])
          ,new UpdateCursor(def[10])
          ,new UpdateCursor(def[11])
          ,new UpdateCursor(def[12])
        };
      }

      /// <summary>
      /// Static, so the definitions are shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built only while def is still null, so later getCursors calls reuse the same
         // definitions.
         if ( def == null )
         {
            // Cursor 0 takes the evaluation id alone; P00702 reads TOP 1, so at most one row
            // arrives.
            Object[] prmP00702;
            prmP00702 = new Object[] {
            new ParDef("@AV9EvId",GXType.Int32,8,0)
            };
            // Declares every parameter cursor 1 could use; conditional_P00703 returns one flag per
            // entry by position, so this order (evaluation, employee, position, area, department,
            // evaluator) must not change without changing the flag indices there.
            Object[] prmP00703;
            prmP00703 = new Object[] {
            new ParDef("@AV9EvId",GXType.Int32,8,0) ,
            new ParDef("@AV10EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@AV11EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@AV33EVODcArId",GXType.Int16,4,0) ,
            new ParDef("@AV34EVODcDepId",GXType.Int16,4,0) ,
            new ParDef("@AV12EvRFunId",GXType.Int32,9,0)
            };
            // Cursor 2 lists the evaluator before the area and department, unlike cursor 1; each
            // list follows the value array its own caller passes.
            Object[] prmP00704;
            prmP00704 = new Object[] {
            new ParDef("@AV9EvId",GXType.Int32,8,0) ,
            new ParDef("@AV10EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@AV11EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@AV12EvRFunId",GXType.Int32,9,0) ,
            new ParDef("@AV33EVODcArId",GXType.Int16,4,0) ,
            new ParDef("@AV34EVODcDepId",GXType.Int16,4,0)
            };
            // Cursor 3 takes the SET values in clause order, then the four key columns of the
            // WHERE; entries marked Nullable may be sent as database NULL.
            Object[] prmP00705;
            prmP00705 = new Object[] {
            new ParDef("@EVODcDepId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EVODcArId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EvFec",GXType.Date,8,0) ,
            new ParDef("@EvRObs",GXType.LongVarChar,2097152,0) ,
            new ParDef("@EvOObs",GXType.LongVarChar,2097152,0) ,
            new ParDef("@EvPuntFuer",GXType.LongVarChar,2097152,0) ,
            new ParDef("@EvPuntDebi",GXType.LongVarChar,2097152,0) ,
            new ParDef("@EvRecomend",GXType.LongVarChar,2097152,0) ,
            new ParDef("@EvFundExc",GXType.LongVarChar,2097152,0) ,
            new ParDef("@EvCalifREv",GXType.Int16,3,0) ,
            new ParDef("@EvCalifAEv",GXType.Decimal,6,2) ,
            new ParDef("@EvPostulad",GXType.Int16,1,0) ,
            new ParDef("@EvPostFund",GXType.LongVarChar,2097152,0) ,
            new ParDef("@EEGId1",GXType.Int16,2,0){Nullable=true} ,
            new ParDef("@EvUltFecMo",GXType.DateTime,8,5) ,
            new ParDef("@EvJuiGloba",GXType.NChar,1,0) ,
            new ParDef("@EVCFunId",GXType.Int32,9,0){Nullable=true} ,
            new ParDef("@EvFunPubli",GXType.Boolean,4,0) ,
            new ParDef("@EvPermEdic",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@EvFeedback",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@EvObsPostu",GXType.LongVarChar,2097152,0){Nullable=true} ,
            new ParDef("@EvId",GXType.Int32,8,0) ,
            new ParDef("@EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@EvRFunId",GXType.Int32,9,0)
            };
            // Cursor 4 follows the INSERT column list, which puts the keys first and the area and
            // department near the end, so its value array is ordered differently from cursor 3's.
            Object[] prmP00706;
            prmP00706 = new Object[] {
            new ParDef("@EvId",GXType.Int32,8,0) ,
            new ParDef("@EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@EvRFunId",GXType.Int32,9,0) ,
            new ParDef("@EvRObs",GXType.LongVarChar,2097152,0) ,
            new ParDef("@EvOObs",GXType.LongVarChar,2097152,0) ,
            new ParDef("@EvFec",GXType.Date,8,0) ,
            new ParDef("@EvPuntFuer",GXType.LongVarChar,2097152,0) ,
            new ParDef("@EvPuntDebi",GXType.LongVarChar,2097152,0) ,
            new ParDef("@EvRecomend",GXType.LongVarChar,2097152,0) ,
            new ParDef("@EvCalifREv",GXType.Int16,3,0) ,
            new ParDef("@EvCalifAEv",GXType.Decimal,6,2) ,
            new ParDef("@EvFundExc",GXType.LongVarChar,2097152,0) ,
            new ParDef("@EvPostulad",GXType.Int16,1,0) ,
            new ParDef("@EvPostFund",GXType.LongVarChar,2097152,0) ,
            new ParDef("@EEGId1",GXType.Int16,2,0){Nullable=true} ,
            new ParDef("@EvUltFecMo",GXType.DateTime,8,5) ,
            new ParDef("@EvJuiGloba",GXType.NChar,1,0) ,
            new ParDef("@EVCFunId",GXType.Int32,9,0){Nullable=true} ,
            new ParDef("@EvFunPubli",GXType.Boolean,4,0) ,
            new ParDef("@EvPermEdic",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@EvFeedback",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@EVODcArId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EVODcDepId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EvObsPostu",GXType.LongVarChar,2097152,0){Nullable=true}
            };
            // Cursor 5 removes the form's objectives by its four-part key: evaluation, employee,
            // position and evaluator.
            Object[] prmP00707;
            prmP00707 = new Object[] {
            new ParDef("@AV9EvId",GXType.Int32,8,0) ,
            new ParDef("@AV10EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@AV11EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@AV12EvRFunId",GXType.Int32,9,0)
            };
            // Cursor 6 deletes the EvResult row itself by the same four-part key.
            Object[] prmP00708;
            prmP00708 = new Object[] {
            new ParDef("@AV9EvId",GXType.Int32,8,0) ,
            new ParDef("@AV10EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@AV11EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@AV12EvRFunId",GXType.Int32,9,0) ,
            new ParDef("@AV33EVODcArId",GXType.Int16,4,0) ,
            new ParDef("@AV34EVODcDepId",GXType.Int16,4,0)
            };
            // Cursor 7 reads the form's EvResulC rows under UPDLOCK, joined to EvResult for the
            // area and department, ordered by CoCId within the key.
            Object[] prmP00709;
            prmP00709 = new Object[] {
            new ParDef("@AV9EvId",GXType.Int32,8,0) ,
            new ParDef("@AV10EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@AV11EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@AV12EvRFunId",GXType.Int32,9,0) ,
            new ParDef("@AV33EVODcArId",GXType.Int16,4,0) ,
            new ParDef("@AV34EVODcDepId",GXType.Int16,4,0)
            };
            // Cursor 8 deletes one EvResulC row; its five-part key is the same set of columns
            // cursor 7 reads, CoCId included.
            Object[] prmP007010;
            prmP007010 = new Object[] {
            new ParDef("@EvId",GXType.Int32,8,0) ,
            new ParDef("@EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@EvRFunId",GXType.Int32,9,0) ,
            new ParDef("@CoCId",GXType.Int32,8,0)
            };
            // Cursors 9 to 11 clear EvResCnd, EvComNec and EvSegReu for the form, each by the
            // four-part key.
            Object[] prmP007011;
            prmP007011 = new Object[] {
            new ParDef("@AV9EvId",GXType.Int32,8,0) ,
            new ParDef("@AV10EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@AV11EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@AV12EvRFunId",GXType.Int32,9,0)
            };
            Object[] prmP007012;
            prmP007012 = new Object[] {
            new ParDef("@AV9EvId",GXType.Int32,8,0) ,
            new ParDef("@AV10EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@AV11EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@AV12EvRFunId",GXType.Int32,9,0)
            };
            Object[] prmP007013;
            prmP007013 = new Object[] {
            new ParDef("@AV9EvId",GXType.Int32,8,0) ,
            new ParDef("@AV10EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@AV11EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@AV12EvRFunId",GXType.Int32,9,0)
            };
            // Cursor 12 runs the same DELETE text on EvResult as cursor 6.
            Object[] prmP007014;
            prmP007014 = new Object[] {
            new ParDef("@AV9EvId",GXType.Int32,8,0) ,
            new ParDef("@AV10EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@AV11EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@AV12EvRFunId",GXType.Int32,9,0) ,
            new ParDef("@AV33EVODcArId",GXType.Int16,4,0) ,
            new ParDef("@AV34EVODcDepId",GXType.Int16,4,0)
            };
            // Cursor 1's text is only "scmdbuf"; its real statement comes from getDynamicStatement
            // case 1. UPDLOCK in cursors 2 and 7 holds update locks on the rows read until the
            // transaction ends, so no other transaction can take update locks on them first, while
            // the NOLOCK reads take no shared locks. The fetch size is 1 for the TOP 1 reads and
            // 100 for the multi-row ones.
            def= new CursorDef[] {
                new CursorDef("P00702", "SELECT TOP 1 [EvId], [EvMetodo] FROM [Evaluaci] WITH (NOLOCK) WHERE [EvId] = @AV9EvId ORDER BY [EvId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00702,1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("P00703", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00703,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("P00704", "SELECT TOP 1 [EvRFunId], [EVODcDepId], [EVODcArId], [EvOCarId], [EvOFunId], [EvId], [EvFec], [EvRObs], [EvOObs], [EvPuntFuer], [EvPuntDebi], [EvRecomend], [EvFundExc], [EvCalifREv], [EvCalifAEv], [EvPostulad], [EvPostFund], [EEGId1], [EvUltFecMo], [EvJuiGloba], [EVCFunId], [EvFunPubli], [EvPermEdic], [EvFeedback], [EvObsPostu] FROM [EvResult] WITH (UPDLOCK) WHERE [EvId] = @AV9EvId and [EvOFunId] = @AV10EvOFunId and [EvOCarId] = @AV11EvOCarId and [EvRFunId] = @AV12EvRFunId ORDER BY [EvId], [EvOFunId], [EvOCarId], [EvRFunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00704,1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("P00705", "UPDATE [EvResult] SET [EVODcDepId]=@EVODcDepId, [EVODcArId]=@EVODcArId, [EvFec]=@EvFec, [EvRObs]=@EvRObs, [EvOObs]=@EvOObs, [EvPuntFuer]=@EvPuntFuer, [EvPuntDebi]=@EvPuntDebi, [EvRecomend]=@EvRecomend, [EvFundExc]=@EvFundExc, [EvCalifREv]=@EvCalifREv, [EvCalifAEv]=@EvCalifAEv, [EvPostulad]=@EvPostulad, [EvPostFund]=@EvPostFund, [EEGId1]=@EEGId1, [EvUltFecMo]=@EvUltFecMo, [EvJuiGloba]=@EvJuiGloba, [EVCFunId]=@EVCFunId, [EvFunPubli]=@EvFunPubli, [EvPermEdic]=@EvPermEdic, [EvFeedback]=@EvFeedback, [EvObsPostu]=@EvObsPostu  WHERE [EvId] = @EvId AND [EvOFunId] = @EvOFunId AND [EvOCarId] = @EvOCarId AND [EvRFunId] = @EvRFunId", GxErrorMask.GX_NOMASK,prmP00705)
                ,new CursorDef("P00706", "INSERT INTO [EvResult]([EvId], [EvOFunId], [EvOCarId], [EvRFunId], [EvRObs], [EvOObs], [EvFec], [EvPuntFuer], [EvPuntDebi], [EvRecomend], [EvCalifREv], [EvCalifAEv], [EvFundExc], [EvPostulad], [EvPostFund], [EEGId1], [EvUltFecMo], [EvJuiGloba], [EVCFunId], [EvFunPubli], [EvPermEdic], [EvFeedback], [EVODcArId], [EVODcDepId], [EvObsPostu]) VALUES(@EvId, @EvOFunId, @EvOCarId, @EvRFunId, @EvRObs, @EvOObs, @EvFec, @EvPuntFuer, @EvPuntDebi, @EvRecomend, @EvCalifREv, @EvCalifAEv, @EvFundExc, @EvPostulad, @EvPostFund, @EEGId1, @EvUltFecMo, @EvJuiGloba, @EVCFunId, @EvFunPubli, @EvPermEdic, @EvFeedback, @EVODcArId, @EVODcDepId, @EvObsPostu)", GxErrorMask.GX_NOMASK,prmP00706)
                ,new CursorDef("P00707", "DELETE FROM [EvObjRes]  WHERE [EvId] = @AV9EvId and [EvOFunId] = @AV10EvOFunId and [EvOCarId] = @AV11EvOCarId and [EvRFunId] = @AV12EvRFunId", GxErrorMask.GX_NOMASK,prmP00707)
                ,new CursorDef("P00708", "DELETE FROM [EvResult]  WHERE [EvId] = @AV9EvId and [EvOFunId] = @AV10EvOFunId and [EvOCarId] = @AV11EvOCarId and [EvRFunId] = @AV12EvRFunId", GxErrorMask.GX_NOMASK,prmP00708)
                ,new CursorDef("P00709", "SELECT T2.[EVODcDepId], T2.[EVODcArId], T1.[EvRFunId], T1.[EvOCarId], T1.[EvOFunId], T1.[EvId], T1.[EvResul], T1.[CoCId] FROM ([EvResulC] T1 WITH (UPDLOCK) INNER JOIN [EvResult] T2 WITH (NOLOCK) ON T2.[EvId] = T1.[EvId] AND T2.[EvOFunId] = T1.[EvOFunId] AND T2.[EvOCarId] = T1.[EvOCarId] AND T2.[EvRFunId] = T1.[EvRFunId]) WHERE T1.[EvId] = @AV9EvId and T1.[EvOFunId] = @AV10EvOFunId and T1.[EvOCarId] = @AV11EvOCarId and T1.[EvRFunId] = @AV12EvRFunId ORDER BY T1.[EvId], T1.[EvOFunId], T1.[EvOCarId], T1.[EvRFunId], T1.[CoCId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00709,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P007010", "DELETE FROM [EvResulC]  WHERE [EvId] = @EvId AND [EvOFunId] = @EvOFunId AND [EvOCarId] = @EvOCarId AND [EvRFunId] = @EvRFunId AND [CoCId] = @CoCId", GxErrorMask.GX_NOMASK,prmP007010)
                ,new CursorDef("P007011", "DELETE FROM [EvResCnd]  WHERE [EvId] = @AV9EvId and [EvOFunId] = @AV10EvOFunId and [EvOCarId] = @AV11EvOCarId and [EvRFunId] = @AV12EvRFunId", GxErrorMask.GX_NOMASK,prmP007011)
                ,new CursorDef("P007012", "DELETE FROM [EvComNec]  WHERE [EvId] = @AV9EvId and [EvOFunId] = @AV10EvOFunId and [EvOCarId] = @AV11EvOCarId and [EvRFunId] = @AV12EvRFunId", GxErrorMask.GX_NOMASK,prmP007012)
                ,new CursorDef("P007013", "DELETE FROM [EvSegReu]  WHERE [EvId] = @AV9EvId and [EvOFunId] = @AV10EvOFunId and [EvOCarId] = @AV11EvOCarId and [EvRFunId] = @AV12EvRFunId", GxErrorMask.GX_NOMASK,prmP007013)
                ,new CursorDef("P007014", "DELETE FROM [EvResult]  WHERE [EvId] = @AV9EvId and [EvOFunId] = @AV10EvOFunId and [EvOCarId] = @AV11EvOCarId and [EvRFunId] = @AV12EvRFunId", GxErrorMask.GX_NOMASK,prmP007014)
            };
         }
      }

      /// <summary>
      /// Copies one fetched row into the caller's buffers: result columns are 1-based and buffer
      /// slots 0-based, and each nullable column takes two slots, its value and then its wasNull
      /// flag. The write cursors have no case because they return no rows.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0: the evaluation id goes into slot 0 and the method into slot 1.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               // Cursor 1: 25 columns fill 32 slots, because seven nullable columns (2, 3, 18, 21,
               // 23, 24, 25) each add a flag. The select list begins with EvRFunId, so slot 0
               // holds the evaluator and the evaluation id lands in slot 7.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((int[]) buf[6])[0] = rslt.getInt(5);
                  ((int[]) buf[7])[0] = rslt.getInt(6);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDate(7);
                  ((string[]) buf[9])[0] = rslt.getLongVarchar(8);
                  ((string[]) buf[10])[0] = rslt.getLongVarchar(9);
                  ((string[]) buf[11])[0] = rslt.getLongVarchar(10);
                  ((string[]) buf[12])[0] = rslt.getLongVarchar(11);
                  ((string[]) buf[13])[0] = rslt.getLongVarchar(12);
                  ((string[]) buf[14])[0] = rslt.getLongVarchar(13);
                  ((short[]) buf[15])[0] = rslt.getShort(14);
                  ((decimal[]) buf[16])[0] = rslt.getDecimal(15);
                  ((short[]) buf[17])[0] = rslt.getShort(16);
                  ((string[]) buf[18])[0] = rslt.getLongVarchar(17);
                  ((short[]) buf[19])[0] = rslt.getShort(18);
                  ((bool[]) buf[20])[0] = rslt.wasNull(18);
                  ((DateTime[]) buf[21])[0] = rslt.getGXDateTime(19);
                  ((string[]) buf[22])[0] = rslt.getVarchar(20);
                  ((int[]) buf[23])[0] = rslt.getInt(21);
                  ((bool[]) buf[24])[0] = rslt.wasNull(21);
                  ((bool[]) buf[25])[0] = rslt.getBool(22);
                  ((string[]) buf[26])[0] = rslt.getVarchar(23);
                  ((bool[]) buf[27])[0] = rslt.wasNull(23);
                  ((short[]) buf[28])[0] = rslt.getShort(24);
                  ((bool[]) buf[29])[0] = rslt.wasNull(24);
                  ((string[]) buf[30])[0] = rslt.getLongVarchar(25);
                  ((bool[]) buf[31])[0] = rslt.wasNull(25);
                  return;
               // Cursor 2 selects the same columns in the same order as cursor 1's dynamic text,
               // so its mapping is identical; a change to either select list needs the matching
               // case changed too.
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((int[]) buf[6])[0] = rslt.getInt(5);
                  ((int[]) buf[7])[0] = rslt.getInt(6);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDate(7);
                  ((string[]) buf[9])[0] = rslt.getLongVarchar(8);
                  ((string[]) buf[10])[0] = rslt.getLongVarchar(9);
                  ((string[]) buf[11])[0] = rslt.getLongVarchar(10);
                  ((string[]) buf[12])[0] = rslt.getLongVarchar(11);
                  ((string[]) buf[13])[0] = rslt.getLongVarchar(12);
                  ((string[]) buf[14])[0] = rslt.getLongVarchar(13);
                  ((short[]) buf[15])[0] = rslt.getShort(14);
                  ((decimal[]) buf[16])[0] = rslt.getDecimal(15);
                  ((short[]) buf[17])[0] = rslt.getShort(16);
                  ((string[]) buf[18])[0] = rslt.getLongVarchar(17);
                  ((short[]) buf[19])[0] = rslt.getShort(18);
                  ((bool[]) buf[20])[0] = rslt.wasNull(18);
                  ((DateTime[]) buf[21])[0] = rslt.getGXDateTime(19);
                  ((string[]) buf[22])[0] = rslt.getVarchar(20);
                  ((int[]) buf[23])[0] = rslt.getInt(21);
                  ((bool[]) buf[24])[0] = rslt.wasNull(21);
                  ((bool[]) buf[25])[0] = rslt.getBool(22);
                  ((string[]) buf[26])[0] = rslt.getVarchar(23);
                  ((bool[]) buf[27])[0] = rslt.wasNull(23);
                  ((short[]) buf[28])[0] = rslt.getShort(24);
                  ((bool[]) buf[29])[0] = rslt.wasNull(24);
                  ((string[]) buf[30])[0] = rslt.getLongVarchar(25);
                  ((bool[]) buf[31])[0] = rslt.wasNull(25);
                  return;
               // Cursor 7: the area and department come first with their null flags, then the
               // keys; slot 8 holds EvResul and slot 9 the CoCId.
               case 7 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((int[]) buf[4])[0] = rslt.getInt(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((int[]) buf[6])[0] = rslt.getInt(5);
                  ((int[]) buf[7])[0] = rslt.getInt(6);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(7);
                  ((int[]) buf[9])[0] = rslt.getInt(8);
                  return;
         }
      }

      /// <summary>
      /// Builds cursor 1's SQL and a six-entry flag array in which a 1 marks a parameter of
      /// prmP00703 whose placeholder is not in the text, so that value is not bound. Example:
      /// EvRFunId 15 gives flags 0,0,0,1,1,0 and four bound values, reading only evaluator 15's
      /// rows; EvRFunId 0 gives 0,0,0,1,1,1 and three bound values, reading every evaluator's rows.
      /// </summary>
      protected Object[] conditional_P00703( IGxContext context ,
                                             int AV12EvRFunId ,
                                             int A1274EvRFunId ,
                                             short A1490EVODcArId ,
                                             short AV33EVODcArId ,
                                             short A1497EVODcDepId ,
                                             short AV34EVODcDepId ,
                                             int AV9EvId ,
                                             int AV10EvOFunId ,
                                             short AV11EvOCarId ,
                                             int A1265EvId ,
                                             int A1273EvOFunId ,
                                             short A1277EvOCarId )
      {
         // AddWhere collects the conditions that are appended after the fixed select text.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // One flag per entry of prmP00703, at the same index; all start at 0, which means bound.
         short[] GXv_int1 = new short[6];
         // Returned pair: slot 0 holds the SQL text and slot 1 the flag array.
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT [EvRFunId], [EVODcDepId], [EVODcArId], [EvOCarId], [EvOFunId], [EvId], [EvFec], [EvRObs], [EvOObs], [EvPuntFuer], [EvPuntDebi], [EvRecomend], [EvFundExc], [EvCalifREv], [EvCalifAEv], [EvPostulad], [EvPostFund], [EEGId1], [EvUltFecMo], [EvJuiGloba], [EVCFunId], [EvFunPubli], [EvPermEdic], [EvFeedback], [EvObsPostu] FROM [EvResult] WITH (NOLOCK)";
         // The evaluation, employee and position always narrow the reading, so their flags stay 0.
         AddWhere(sWhereString, "([EvId] = @AV9EvId and [EvOFunId] = @AV10EvOFunId and [EvOCarId] = @AV11EvOCarId)");
         // The area and department don't narrow the reading: callers pass what an earlier reading left.
         GXv_int1[3] = 1;
         GXv_int1[4] = 1;
         // Zero stands for no evaluator filter; any other value adds the condition and keeps its
         // parameter bound.
         if ( ! (0==AV12EvRFunId) )
         {
            AddWhere(sWhereString, "([EvRFunId] = @AV12EvRFunId)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // Ordering by the full key returns the form's rows by ascending evaluator when every
         // evaluator is read.
         scmdbuf = scmdbuf + " ORDER BY [EvId], [EvOFunId], [EvOCarId], [EvRFunId]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2;
      }

      /// <summary>
      /// Cursors with runtime SQL come through here; the constraint values arrive boxed, in the
      /// order that conditional_P00703 declares its parameters after the context.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 1 :
                  // Each unboxing cast must match the boxed type exactly: slots 2 to 5, 8 and 11
                  // must hold short and the rest int, or the cast throws InvalidCastException.
                  return conditional_P00703(context, (int)dynConstraints[0] , (int)dynConstraints[1] , (short)dynConstraints[2] , (short)dynConstraints[3] , (short)dynConstraints[4] , (short)dynConstraints[5] , (int)dynConstraints[6] , (int)dynConstraints[7] , (short)dynConstraints[8] , (int)dynConstraints[9] , (int)dynConstraints[10] , (short)dynConstraints[11] );
         }
         // Any other cursor number falls through to the base implementation.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }
   }

}
