/*
 * Supplies the SQL for four read/update pairs over EvResult. Each even cursor selects rows of one
 * evaluation under update locks, and the odd cursor after it sets EvFunPubli on a row matched by
 * its four key columns. Three SELECTs cover the EvCalifAEv bands: at most -2, exactly -1, and
 * above 0. A fourth SELECT has no band, and getDynamicStatement picks the conditional_ method that
 * builds each one at run time by cursor number. Optional key filters and two code-driven filters
 * are added only when their inputs ask for them, and a returned flag array records which
 * parameters went unused. getResults copies each fetched row into the caller's buffers and adds a
 * null flag for EVCFunId.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class pevpublica__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      /// <summary>
      /// Builds the SELECT for cursor 0: rows of EvId whose EvCalifAEv is -2 or less, narrowed by
      /// any nonzero key argument and by the two code arguments. It returns {command text, flag
      /// array}, where the flag array has one slot per entry of prmP00CT2 and slot i is set to 1
      /// when the condition using that parameter was left out. Example: AV9EvOCarId=0,
      /// AV10EvOFunId=7, AV11EvRFunId=0, AV8EvCFunId=5, postulados "P" and ObsEvaluado "X" give
      /// conditions on EvId, EvCalifAEv&lt;=-2, EvOFunId, EVCFunId and EvPostulad=1, with flags
      /// {0,1,0,1,0}.
      /// </summary>
      protected Object[] conditional_P00CT2( IGxContext context ,
                                             short AV9EvOCarId ,
                                             int AV10EvOFunId ,
                                             int AV11EvRFunId ,
                                             int AV8EvCFunId ,
                                             string AV13postulados ,
                                             string AV12ObsEvaluado ,
                                             short A1277EvOCarId ,
                                             int A1273EvOFunId ,
                                             int A1274EvRFunId ,
                                             int A1452EVCFunId ,
                                             short A1425EvPostulad ,
                                             string A1280EvOObs ,
                                             decimal A1295EvCalifAEv ,
                                             int A1265EvId )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int6 = new short[5];
         Object[] GXv_Object7 = new Object[2];
         // WITH (UPDLOCK) is a SQL Server hint that takes update locks on the rows read and holds
         // them until the transaction ends, so the paired UPDATE cursor can change those rows
         // without another session updating them in between.
         scmdbuf = "SELECT [EvId], [EvOObs], [EvPostulad], [EVCFunId], [EvRFunId], [EvOFunId], [EvOCarId], [EvCalifAEv], [EvFunPubli] FROM [EvResult] WITH (UPDLOCK)";
         // EvId is always bound, so slot 0 of the flag array is never set.
         AddWhere(sWhereString, "([EvId] = @EvId)");
         AddWhere(sWhereString, "([EvCalifAEv] <= -2)");
         // For each key argument, zero means "no filter", so a key value of 0 can never be
         // searched for. The AddWhere order here must match the parameter order in prmP00CT2
         // (EvId, EvOCarId, EvOFunId, EvRFunId, EvCFunId), because the flag slots refer to those
         // positions.
         if ( ! (0==AV9EvOCarId) )
         {
            AddWhere(sWhereString, "([EvOCarId] = @AV9EvOCarId)");
         }
         else
         {
            GXv_int6[1] = 1;
         }
         if ( ! (0==AV10EvOFunId) )
         {
            AddWhere(sWhereString, "([EvOFunId] = @AV10EvOFunId)");
         }
         else
         {
            GXv_int6[2] = 1;
         }
         if ( ! (0==AV11EvRFunId) )
         {
            AddWhere(sWhereString, "([EvRFunId] = @AV11EvRFunId)");
         }
         else
         {
            GXv_int6[3] = 1;
         }
         if ( ! (0==AV8EvCFunId) )
         {
            AddWhere(sWhereString, "([EVCFunId] = @AV8EvCFunId)");
         }
         else
         {
            GXv_int6[4] = 1;
         }
         // "P" keeps rows with EvPostulad 1 and "N" keeps rows with 0, while any other value,
         // including empty, adds no condition. These literal conditions take no parameter, so they
         // have no flag slot.
         if ( StringUtil.StrCmp(AV13postulados, "P") == 0 )
         {
            AddWhere(sWhereString, "([EvPostulad] = 1)");
         }
         if ( StringUtil.StrCmp(AV13postulados, "N") == 0 )
         {
            AddWhere(sWhereString, "([EvPostulad] = 0)");
         }
         // "N" keeps rows with an empty EvOObs and "S" keeps rows with a non-empty one, while
         // other values add nothing. In SQL, a NULL EvOObs matches neither comparison.
         if ( StringUtil.StrCmp(AV12ObsEvaluado, "N") == 0 )
         {
            AddWhere(sWhereString, "([EvOObs] = '')");
         }
         if ( StringUtil.StrCmp(AV12ObsEvaluado, "S") == 0 )
         {
            AddWhere(sWhereString, "([EvOObs] <> '')");
         }
         // ORDER BY has to follow the WHERE conditions, so it is appended last.
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [EvId]";
         GXv_Object7[0] = scmdbuf;
         GXv_Object7[1] = GXv_int6;
         return GXv_Object7;
      }

      /// <summary>
      /// Same as conditional_P00CT2 but for cursor 2, keeping only rows whose EvCalifAEv is exactly
      /// -1. The filters, parameter order and flag slots are identical, so a change to one builder
      /// must be repeated in all four.
      /// </summary>
      protected Object[] conditional_P00CT4( IGxContext context ,
                                             short AV9EvOCarId ,
                                             int AV10EvOFunId ,
                                             int AV11EvRFunId ,
                                             int AV8EvCFunId ,
                                             string AV13postulados ,
                                             string AV12ObsEvaluado ,
                                             short A1277EvOCarId ,
                                             int A1273EvOFunId ,
                                             int A1274EvRFunId ,
                                             int A1452EVCFunId ,
                                             short A1425EvPostulad ,
                                             string A1280EvOObs ,
                                             decimal A1295EvCalifAEv ,
                                             int A1265EvId )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int8 = new short[5];
         Object[] GXv_Object9 = new Object[2];
         scmdbuf = "SELECT [EvId], [EvOObs], [EvPostulad], [EVCFunId], [EvRFunId], [EvOFunId], [EvOCarId], [EvCalifAEv], [EvFunPubli] FROM [EvResult] WITH (UPDLOCK)";
         AddWhere(sWhereString, "([EvId] = @EvId)");
         AddWhere(sWhereString, "([EvCalifAEv] = -1)");
         if ( ! (0==AV9EvOCarId) )
         {
            AddWhere(sWhereString, "([EvOCarId] = @AV9EvOCarId)");
         }
         else
         {
            GXv_int8[1] = 1;
         }
         if ( ! (0==AV10EvOFunId) )
         {
            AddWhere(sWhereString, "([EvOFunId] = @AV10EvOFunId)");
         }
         else
         {
            GXv_int8[2] = 1;
         }
         if ( ! (0==AV11EvRFunId) )
         {
            AddWhere(sWhereString, "([EvRFunId] = @AV11EvRFunId)");
         }
         else
         {
            GXv_int8[3] = 1;
         }
         if ( ! (0==AV8EvCFunId) )
         {
            AddWhere(sWhereString, "([EVCFunId] = @AV8EvCFunId)");
         }
         else
         {
            GXv_int8[4] = 1;
         }
         if ( StringUtil.StrCmp(AV13postulados, "P") == 0 )
         {
            AddWhere(sWhereString, "([EvPostulad] = 1)");
         }
         if ( StringUtil.StrCmp(AV13postulados, "N") == 0 )
         {
            AddWhere(sWhereString, "([EvPostulad] = 0)");
         }
         if ( StringUtil.StrCmp(AV12ObsEvaluado, "N") == 0 )
         {
            AddWhere(sWhereString, "([EvOObs] = '')");
         }
         if ( StringUtil.StrCmp(AV12ObsEvaluado, "S") == 0 )
         {
            AddWhere(sWhereString, "([EvOObs] <> '')");
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [EvId]";
         GXv_Object9[0] = scmdbuf;
         GXv_Object9[1] = GXv_int8;
         return GXv_Object9;
      }

      /// <summary>
      /// Same builder for cursor 4, keeping rows whose EvCalifAEv is above 0. A row with EvCalifAEv
      /// 0, or -1.5, or -0.5 falls in none of cursors 0, 2 and 4, and only cursor 6 returns it.
      /// </summary>
      protected Object[] conditional_P00CT6( IGxContext context ,
                                             short AV9EvOCarId ,
                                             int AV10EvOFunId ,
                                             int AV11EvRFunId ,
                                             int AV8EvCFunId ,
                                             string AV13postulados ,
                                             string AV12ObsEvaluado ,
                                             short A1277EvOCarId ,
                                             int A1273EvOFunId ,
                                             int A1274EvRFunId ,
                                             int A1452EVCFunId ,
                                             short A1425EvPostulad ,
                                             string A1280EvOObs ,
                                             decimal A1295EvCalifAEv ,
                                             int A1265EvId )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int10 = new short[5];
         Object[] GXv_Object11 = new Object[2];
         scmdbuf = "SELECT [EvId], [EvOObs], [EvPostulad], [EVCFunId], [EvRFunId], [EvOFunId], [EvOCarId], [EvCalifAEv], [EvFunPubli] FROM [EvResult] WITH (UPDLOCK)";
         AddWhere(sWhereString, "([EvId] = @EvId)");
         AddWhere(sWhereString, "([EvCalifAEv] > 0)");
         if ( ! (0==AV9EvOCarId) )
         {
            AddWhere(sWhereString, "([EvOCarId] = @AV9EvOCarId)");
         }
         else
         {
            GXv_int10[1] = 1;
         }
         if ( ! (0==AV10EvOFunId) )
         {
            AddWhere(sWhereString, "([EvOFunId] = @AV10EvOFunId)");
         }
         else
         {
            GXv_int10[2] = 1;
         }
         if ( ! (0==AV11EvRFunId) )
         {
            AddWhere(sWhereString, "([EvRFunId] = @AV11EvRFunId)");
         }
         else
         {
            GXv_int10[3] = 1;
         }
         if ( ! (0==AV8EvCFunId) )
         {
            AddWhere(sWhereString, "([EVCFunId] = @AV8EvCFunId)");
         }
         else
         {
            GXv_int10[4] = 1;
         }
         if ( StringUtil.StrCmp(AV13postulados, "P") == 0 )
         {
            AddWhere(sWhereString, "([EvPostulad] = 1)");
         }
         if ( StringUtil.StrCmp(AV13postulados, "N") == 0 )
         {
            AddWhere(sWhereString, "([EvPostulad] = 0)");
         }
         if ( StringUtil.StrCmp(AV12ObsEvaluado, "N") == 0 )
         {
            AddWhere(sWhereString, "([EvOObs] = '')");
         }
         if ( StringUtil.StrCmp(AV12ObsEvaluado, "S") == 0 )
         {
            AddWhere(sWhereString, "([EvOObs] <> '')");
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [EvId]";
         GXv_Object11[0] = scmdbuf;
         GXv_Object11[1] = GXv_int10;
         return GXv_Object11;
      }

      /// <summary>
      /// Builder for cursor 6, which has no EvCalifAEv condition and does not select EvCalifAEv.
      /// Its result therefore has eight columns, with EvFunPubli at column 8. Its signature lacks
      /// the EvCalifAEv argument, which is why getDynamicStatement passes it one element fewer.
      /// </summary>
      protected Object[] conditional_P00CT8( IGxContext context ,
                                             short AV9EvOCarId ,
                                             int AV10EvOFunId ,
                                             int AV11EvRFunId ,
                                             int AV8EvCFunId ,
                                             string AV13postulados ,
                                             string AV12ObsEvaluado ,
                                             short A1277EvOCarId ,
                                             int A1273EvOFunId ,
                                             int A1274EvRFunId ,
                                             int A1452EVCFunId ,
                                             short A1425EvPostulad ,
                                             string A1280EvOObs ,
                                             int A1265EvId )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int12 = new short[5];
         Object[] GXv_Object13 = new Object[2];
         scmdbuf = "SELECT [EvId], [EvOObs], [EvPostulad], [EVCFunId], [EvRFunId], [EvOFunId], [EvOCarId], [EvFunPubli] FROM [EvResult] WITH (UPDLOCK)";
         AddWhere(sWhereString, "([EvId] = @EvId)");
         if ( ! (0==AV9EvOCarId) )
         {
            AddWhere(sWhereString, "([EvOCarId] = @AV9EvOCarId)");
         }
         else
         {
            GXv_int12[1] = 1;
         }
         if ( ! (0==AV10EvOFunId) )
         {
            AddWhere(sWhereString, "([EvOFunId] = @AV10EvOFunId)");
         }
         else
         {
            GXv_int12[2] = 1;
         }
         if ( ! (0==AV11EvRFunId) )
         {
            AddWhere(sWhereString, "([EvRFunId] = @AV11EvRFunId)");
         }
         else
         {
            GXv_int12[3] = 1;
         }
         if ( ! (0==AV8EvCFunId) )
         {
            AddWhere(sWhereString, "([EVCFunId] = @AV8EvCFunId)");
         }
         else
         {
            GXv_int12[4] = 1;
         }
         if ( StringUtil.StrCmp(AV13postulados, "P") == 0 )
         {
            AddWhere(sWhereString, "([EvPostulad] = 1)");
         }
         if ( StringUtil.StrCmp(AV13postulados, "N") == 0 )
         {
            AddWhere(sWhereString, "([EvPostulad] = 0)");
         }
         if ( StringUtil.StrCmp(AV12ObsEvaluado, "N") == 0 )
         {
            AddWhere(sWhereString, "([EvOObs] = '')");
         }
         if ( StringUtil.StrCmp(AV12ObsEvaluado, "S") == 0 )
         {
            AddWhere(sWhereString, "([EvOObs] <> '')");
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [EvId]";
         GXv_Object13[0] = scmdbuf;
         GXv_Object13[1] = GXv_int12;
         return GXv_Object13;
      }

      /// <summary>
      /// Maps the even cursor numbers to their builders and unpacks dynConstraints by position. The
      /// caller must supply the elements in exactly this order and with these runtime types,
      /// because each unboxing cast throws InvalidCastException otherwise, for example when a boxed
      /// int sits where a short is expected. Odd cursors and any other number go to the base class.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00CT2(context, (short)dynConstraints[0] , (int)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (short)dynConstraints[6] , (int)dynConstraints[7] , (int)dynConstraints[8] , (int)dynConstraints[9] , (short)dynConstraints[10] , (string)dynConstraints[11] , (decimal)dynConstraints[12] , (int)dynConstraints[13] );
               case 2 :
                     return conditional_P00CT4(context, (short)dynConstraints[0] , (int)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (short)dynConstraints[6] , (int)dynConstraints[7] , (int)dynConstraints[8] , (int)dynConstraints[9] , (short)dynConstraints[10] , (string)dynConstraints[11] , (decimal)dynConstraints[12] , (int)dynConstraints[13] );
               case 4 :
                     return conditional_P00CT6(context, (short)dynConstraints[0] , (int)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (short)dynConstraints[6] , (int)dynConstraints[7] , (int)dynConstraints[8] , (int)dynConstraints[9] , (short)dynConstraints[10] , (string)dynConstraints[11] , (decimal)dynConstraints[12] , (int)dynConstraints[13] );
               case 6 :
                     // Cursor 6 takes 13 elements, and its element 12 is EvId rather than
                     // EvCalifAEv as in the other three.
                     return conditional_P00CT8(context, (short)dynConstraints[0] , (int)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (short)dynConstraints[6] , (int)dynConstraints[7] , (int)dynConstraints[8] , (int)dynConstraints[9] , (short)dynConstraints[10] , (string)dynConstraints[11] , (int)dynConstraints[12] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Even slots are ForEachCursor readers and odd slots are UpdateCursor writers of EvFunPubli,
      /// so cursor n+1 is the update that goes with select n. These indexes must line up with def
      /// and with the cases in getDynamicStatement and getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[8];
         cursors[0] = new ForEachCursor(def[0]);
         cursors[1] = new UpdateCursor(def[1]);
         cursors[2] = new ForEachCursor(def[2]);
         cursors[3] = new UpdateCursor(def[3]);
         cursors[4] = new ForEachCursor(def[4]);
         cursors[5] = new UpdateCursor(def[5]);
         cursors[6] = new ForEachCursor(def[6]);
         cursors[7] = new UpdateCursor(def[7]);
         return cursors;
      }

      /// <summary>
      /// Builds def only while it is still null, so later calls and other instances reuse the same
      /// array.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Select parameters follow the order in which the builders add their conditions, and
            // their positions are what the flag array slots refer to.
            Object[] prmP00CT2;
            prmP00CT2 = new Object[] {
            new ParDef("@EvId",GXType.Int32,8,0) ,
            new ParDef("@AV9EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@AV10EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@AV11EvRFunId",GXType.Int32,9,0) ,
            new ParDef("@AV8EvCFunId",GXType.Int32,9,0)
            };
            // Update parameters follow the SET and WHERE placeholders: the flag value, then EvId,
            // EvOFunId, EvOCarId and EvRFunId. Here EvOFunId comes before EvOCarId, which is the
            // reverse of the select list.
            Object[] prmP00CT3;
            prmP00CT3 = new Object[] {
            new ParDef("@EvFunPubli",GXType.Boolean,4,0) ,
            new ParDef("@EvId",GXType.Int32,8,0) ,
            new ParDef("@EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@EvRFunId",GXType.Int32,9,0)
            };
            Object[] prmP00CT4;
            prmP00CT4 = new Object[] {
            new ParDef("@EvId",GXType.Int32,8,0) ,
            new ParDef("@AV9EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@AV10EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@AV11EvRFunId",GXType.Int32,9,0) ,
            new ParDef("@AV8EvCFunId",GXType.Int32,9,0)
            };
            Object[] prmP00CT5;
            prmP00CT5 = new Object[] {
            new ParDef("@EvFunPubli",GXType.Boolean,4,0) ,
            new ParDef("@EvId",GXType.Int32,8,0) ,
            new ParDef("@EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@EvRFunId",GXType.Int32,9,0)
            };
            Object[] prmP00CT6;
            prmP00CT6 = new Object[] {
            new ParDef("@EvId",GXType.Int32,8,0) ,
            new ParDef("@AV9EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@AV10EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@AV11EvRFunId",GXType.Int32,9,0) ,
            new ParDef("@AV8EvCFunId",GXType.Int32,9,0)
            };
            Object[] prmP00CT7;
            prmP00CT7 = new Object[] {
            new ParDef("@EvFunPubli",GXType.Boolean,4,0) ,
            new ParDef("@EvId",GXType.Int32,8,0) ,
            new ParDef("@EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@EvRFunId",GXType.Int32,9,0)
            };
            Object[] prmP00CT8;
            prmP00CT8 = new Object[] {
            new ParDef("@EvId",GXType.Int32,8,0) ,
            new ParDef("@AV9EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@AV10EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@AV11EvRFunId",GXType.Int32,9,0) ,
            new ParDef("@AV8EvCFunId",GXType.Int32,9,0)
            };
            Object[] prmP00CT9;
            prmP00CT9 = new Object[] {
            new ParDef("@EvFunPubli",GXType.Boolean,4,0) ,
            new ParDef("@EvId",GXType.Int32,8,0) ,
            new ParDef("@EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@EvRFunId",GXType.Int32,9,0)
            };
            // The select entries are marked dynamic and given this helper, so their command text
            // comes from getDynamicStatement at run time rather than from the literal string. The
            // update entries carry fixed SQL that matches on all four key columns.
            def = new CursorDef[] {
                new CursorDef("P00CT2", "scmdbuf",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CT2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00CT3", "UPDATE [EvResult] SET [EvFunPubli]=@EvFunPubli  WHERE [EvId] = @EvId AND [EvOFunId] = @EvOFunId AND [EvOCarId] = @EvOCarId AND [EvRFunId] = @EvRFunId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CT3)
               ,new CursorDef("P00CT4", "scmdbuf",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CT4,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00CT5", "UPDATE [EvResult] SET [EvFunPubli]=@EvFunPubli  WHERE [EvId] = @EvId AND [EvOFunId] = @EvOFunId AND [EvOCarId] = @EvOCarId AND [EvRFunId] = @EvRFunId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CT5)
               ,new CursorDef("P00CT6", "scmdbuf",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CT6,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00CT7", "UPDATE [EvResult] SET [EvFunPubli]=@EvFunPubli  WHERE [EvId] = @EvId AND [EvOFunId] = @EvOFunId AND [EvOCarId] = @EvOCarId AND [EvRFunId] = @EvRFunId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CT7)
               ,new CursorDef("P00CT8", "scmdbuf",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CT8,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00CT9", "UPDATE [EvResult] SET [EvFunPubli]=@EvFunPubli  WHERE [EvId] = @EvId AND [EvOFunId] = @EvOFunId AND [EvOCarId] = @EvOCarId AND [EvRFunId] = @EvRFunId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CT9)
            };
         }
      }

      /// <summary>
      /// Copies one fetched row into single-element arrays in buf, with SELECT columns numbered
      /// from 1. The buf index is the column number minus one up to column 4. From column 5 on the
      /// buf index equals the column number, because buf[4] holds the null flag for EVCFunId; for
      /// example, column 9 (EvFunPubli) lands in buf[9].
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cases 0, 2 and 4 use the same layout because their SELECTs list the same nine
               // columns.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getLongVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  ((int[]) buf[6])[0] = rslt.getInt(6);
                  ((short[]) buf[7])[0] = rslt.getShort(7);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(8);
                  ((bool[]) buf[9])[0] = rslt.getBool(9);
                  break;
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getLongVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  ((int[]) buf[6])[0] = rslt.getInt(6);
                  ((short[]) buf[7])[0] = rslt.getShort(7);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(8);
                  ((bool[]) buf[9])[0] = rslt.getBool(9);
                  break;
               case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getLongVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  ((int[]) buf[6])[0] = rslt.getInt(6);
                  ((short[]) buf[7])[0] = rslt.getShort(7);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(8);
                  ((bool[]) buf[9])[0] = rslt.getBool(9);
                  break;
               // Case 6 reads only eight columns because EvCalifAEv is absent, so EvFunPubli comes
               // from column 8 into buf[8] and there is no decimal slot. Odd cursors never fetch
               // rows, so they have no case here.
               case 6 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getLongVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  ((int[]) buf[6])[0] = rslt.getInt(6);
                  ((short[]) buf[7])[0] = rslt.getShort(7);
                  ((bool[]) buf[8])[0] = rslt.getBool(8);
                  break;
         }
      }

      /// <summary>
      /// Binding is left entirely to the base class, driven by the ParDef lists in def.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
