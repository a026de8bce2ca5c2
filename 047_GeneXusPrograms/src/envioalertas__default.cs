/*
 * Builds the SQL for three cursors over EnvCorr1 at run time. getDynamicStatement picks a builder
 * by cursor number and unpacks the constraint array into typed arguments. Each builder returns the
 * command text together with a flag array that marks which declared parameters have no condition
 * in the WHERE. getCursors pairs the cursors with the parameter lists from cursorDefinitions, and
 * getResults copies each fetched column into the caller's buffers in SELECT order. The definitions
 * sit in a static array that is built once and shared by every instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// SQL of the alert-sending page (envioalertas), written from its calls: the page of
   /// recipients (EnvCorr1) of a message between two recipient numbers, with its count, and the
   /// recipients of the message with their state, which the page counts (sent, failed, not sent)
   /// and of which it names the one being sent; in mode 2 (sending again what failed) the
   /// recipients not yet tried are left out.
   /// </summary>
   public class envioalertas__default : DataStoreHelperBase, IDataStoreHelper
   {
      protected Object[] conditional_H005C2( IGxContext context ,
                                             short AV18ECoId1desde ,
                                             short AV19ECoId1hasta ,
                                             short A1305ECoId1 ,
                                             int AV10ECoId ,
                                             int A1301ECoId )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // Holds one flag for each of the first three parameters of prmH005C2 (ECoId, from, to).
         // S_range sets a flag to 1 when it leaves that parameter's condition out.
         short[] nullParameters = new short[3];
         Object[] statement = new Object[2];
         string sSelectString;
         string sFromString;
         string sOrderString;
         sSelectString = " T1.[ECoEstado], T1.[ECoId1], T1.[ECoId], T1.[ECoTextAux], T1.[ECoFec1], T1.[ECoCorreoD], T1.[ECoNombreD]";
         sFromString = " FROM [EnvCorr1] T1 WITH (NOLOCK)";
         sOrderString = " ORDER BY T1.[ECoId], T1.[ECoId1]";
         S_range(sWhereString, nullParameters, AV18ECoId1desde, AV19ECoId1hasta);
         // When To is less than From, the upper bound becomes the largest bigint, so every row
         // from From onward comes back. For example, From 11 and To 0 returns rows 11 to the end.
         // prmH005C2 lists From and To twice to match the four places where they appear in this
         // text.
         scmdbuf = "SELECT * FROM (SELECT " + sSelectString + ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END) ORDER BY GX_ROW_NUMBER";
         statement[0] = scmdbuf;
         statement[1] = nullParameters;
         return statement ;
      }

      /// <summary>
      /// Counts the same filtered rows as H005C2 through the same S_range, without paging, so the
      /// total agrees with the pages.
      /// </summary>
      protected Object[] conditional_H005C3( IGxContext context ,
                                             short AV18ECoId1desde ,
                                             short AV19ECoId1hasta ,
                                             short A1305ECoId1 ,
                                             int AV10ECoId ,
                                             int A1301ECoId )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         short[] nullParameters = new short[3];
         Object[] statement = new Object[2];
         S_range(sWhereString, nullParameters, AV18ECoId1desde, AV19ECoId1hasta);
         statement[0] = "SELECT COUNT(*) FROM [EnvCorr1] T1 WITH (NOLOCK)" + sWhereString;
         statement[1] = nullParameters;
         return statement ;
      }

      /// <summary>The message's recipients, from one number to another; a number 0 bounds nothing.</summary>
      void S_range( System.Text.StringBuilder sWhereString ,
                    short[] nullParameters ,
                    short AV18ECoId1desde ,
                    short AV19ECoId1hasta )
      {
         // The ECoId condition is always added, so nullParameters[0] stays 0.
         AddWhere(sWhereString, "(T1.[ECoId] = @AV10ECoId)");
         // A 0 means there is no lower bound: the condition is not added and parameter 1 is
         // flagged. For example, from 0 to 50 gives only ECoId1 <= 50, and 0 for both numbers
         // gives the whole message.
         if ( ! (0==AV18ECoId1desde) )
         {
            AddWhere(sWhereString, "(T1.[ECoId1] >= @AV18ECoId1desde)");
         }
         else
         {
            nullParameters[1] = 1;
         }
         if ( ! (0==AV19ECoId1hasta) )
         {
            AddWhere(sWhereString, "(T1.[ECoId1] <= @AV19ECoId1hasta)");
         }
         else
         {
            nullParameters[2] = 1;
         }
      }

      /// <summary>
      /// Has no range filter, so every row of the message comes back in ECoId1 order unless the
      /// mode narrows it.
      /// </summary>
      protected Object[] conditional_H005C4( IGxContext context ,
                                             short AV13modo ,
                                             short A1307ECoEstado ,
                                             int AV10ECoId ,
                                             int A1301ECoId )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         // Holds a single flag, because ECoId is the only parameter and its condition is always
         // added.
         short[] nullParameters = new short[1];
         Object[] statement = new Object[2];
         AddWhere(sWhereString, "(T1.[ECoId] = @AV10ECoId)");
         // Mode 2 adds ECoEstado > 0, which keeps only rows with a positive state. Any other mode
         // returns every recipient of the message.
         if ( AV13modo == 2 )
         {
            AddWhere(sWhereString, "(T1.[ECoEstado] > 0)");
         }
         statement[0] = "SELECT T1.[ECoEstado], T1.[ECoId], T1.[ECoNombreD], T1.[ECoId1] FROM [EnvCorr1] T1 WITH (NOLOCK)" + sWhereString + " ORDER BY T1.[ECoId], T1.[ECoId1]";
         statement[1] = nullParameters;
         return statement ;
      }

      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         // dynConstraints must hold the values in the builder's argument order, boxed with the
         // exact types cast here. Unboxing a boxed int as short throws InvalidCastException.
         switch ( cursor )
         {
               case 0 :
                     return conditional_H005C2(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (short)dynConstraints[2] , (int)dynConstraints[3] , (int)dynConstraints[4] );
               case 1 :
                     return conditional_H005C3(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (short)dynConstraints[2] , (int)dynConstraints[3] , (int)dynConstraints[4] );
               case 2 :
                     return conditional_H005C4(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] );
         }
         // Any other cursor number goes to the base class.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         // Fills def before the cursors are created from it.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, so the first call builds the array and every later call, from any
         // instance, reuses it.
         if ( def == null )
         {
            Object[] prmH005C2;
            prmH005C2 = new Object[] {
            new ParDef("@AV10ECoId",GXType.Int32,8,0) ,
            new ParDef("@AV18ECoId1desde",GXType.Int16,4,0) ,
            new ParDef("@AV19ECoId1hasta",GXType.Int16,4,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0)
            };
            Object[] prmH005C3;
            prmH005C3 = new Object[] {
            new ParDef("@AV10ECoId",GXType.Int32,8,0) ,
            new ParDef("@AV18ECoId1desde",GXType.Int16,4,0) ,
            new ParDef("@AV19ECoId1hasta",GXType.Int16,4,0)
            };
            Object[] prmH005C4;
            prmH005C4 = new Object[] {
            new ParDef("@AV10ECoId",GXType.Int32,8,0)
            };
            def= new CursorDef[] {
                new CursorDef("H005C2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005C2,11, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H005C3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005C3,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H005C4", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005C4,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0 fills seven buffers in H005C2's SELECT order: state, ECoId1, ECoId, text
               // (200), date-time, address (100) and name (120).
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 200);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 100);
                  ((string[]) buf[6])[0] = rslt.getString(7, 120);
                  return;
               // Cursor 1 returns the single COUNT(*) value, read as a long.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               // Cursor 2 follows H005C4's SELECT order: state, ECoId, name (120) and ECoId1.
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 120);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
         }
      }

   }

}
