/*
 * Builds the single cursor of pcargacargofu at run time and maps its rows into the caller's
 * buffers. The caller asks getDynamicStatement for cursor 0 with a packed constraint array.
 * conditional_P008G5 turns those values into the SQL text plus a flag array for the parameters
 * declared in prmP008G5, and getResults copies each fetched row out. The static definition carries
 * only the placeholder text "scmdbuf", so the statement used is the one built per call.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// pcargacargofu's cursor P008G5: the employee's employments (CargosFu) recognized by the date
   /// given, with the descriptions of the position (Cargos), the category (Categori) and the cost
   /// centre (CCosto); one employment when a number is given, else all in order. The buffers
   /// follow pcargacargofu's arrays.
   /// </summary>
   public class pcargacargofu__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a two-element array: slot 0 holds the SELECT with its WHERE and ORDER BY, and slot
      /// 1 holds a short array with one entry per parameter of prmP008G5. Of its arguments, only
      /// AV9FunAl changes the text. For example, AV9FunAl = 2 adds the FunAL filter and leaves
      /// every flag at 0, while AV9FunAl = 0 omits the filter and sets flag 2.
      /// </summary>
      protected Object[] conditional_P008G5( IGxContext context ,
                                             short AV9FunAl ,
                                             string AV11FunFicto ,
                                             short A82FunAL ,
                                             string A167FunPTCobra ,
                                             DateTime A147FunFecReco ,
                                             DateTime AV10PlFch ,
                                             int AV8FunId ,
                                             int A81FunId )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // Three entries, in the order of prmP008G5: @AV8FunId, @AV10PlFch, @AV9FunAl. All start
         // at 0.
         short[] GXv_int1 = new short[3];
         Object[] GXv_Object2 = new Object[2];
         // The LEFT JOINs keep the employment when its position, category or cost centre has no
         // row. The description columns then come back null, and getResults sets their flags.
         scmdbuf = "SELECT T1.[FunId], T1.[FunFecReco], T1.[FunPTCobra], T1.[FunAL], T1.[FunCarId] AS FunCarId, T2.[CarDesc1] AS FunCarDesc, T1.[FunAdmObr], T1.[FunMenJor], T1.[FunImp1], T1.[FunImp2], T1.[FunImp3], T1.[FunImp4], T1.[FunImp5], T1.[FunImp6], T1.[FunImp7], T1.[FunImp8], T1.[FunImp9], T1.[FunImp10], T1.[FunImp11], T1.[FunImp12], T1.[FunFecIngr], T1.[FunFecAnti], T1.[FunFecMovF], T1.[FunHrsDiar], T1.[FunHrsMens], T1.[FunDiasTra], T1.[DiLId], T1.[AumId], T1.[FunContVto], T1.[FunHLInclu], T1.[FunHLSegSa], T1.[FunHLCanDi], T1.[FunCatId] AS FunCatId, T3.[CatDes] AS FunCatDes, T1.[FunFecBaja], T1.[FunCCId100] AS FunCCId100, T4.[CCDesc] AS FunCCDesc1 FROM ((([CargosFu] T1 WITH (NOLOCK) LEFT JOIN [Cargos] T2 WITH (NOLOCK) ON T2.[CarId] = T1.[FunCarId]) LEFT JOIN [Categori] T3 WITH (NOLOCK) ON T3.[CatId] = T1.[FunCatId]) LEFT JOIN [CCosto] T4 WITH (NOLOCK) ON T4.[CCId] = T1.[FunCCId100])";
         // AddWhere collects each condition in sWhereString. These two go in on every call, so
         // only rows of that employee whose FunFecReco is on or before @AV10PlFch qualify.
         AddWhere(sWhereString, "(T1.[FunId] = @AV8FunId)");
         AddWhere(sWhereString, "(T1.[FunFecReco] <= @AV10PlFch)");
         // Zero is the value that drops the filter, so an employment numbered 0 cannot be asked
         // for on its own.
         if ( ! (0==AV9FunAl) )
         {
            AddWhere(sWhereString, "(T1.[FunAL] = @AV9FunAl)");
         }
         else
         {
            // Marks @AV9FunAl, the third parameter, whose placeholder is absent from the text in
            // this branch.
            GXv_int1[2] = 1;
         }
         // The WHERE text must come after the joins and before the ORDER BY. Reordering these
         // appends would give invalid SQL.
         scmdbuf = scmdbuf + sWhereString;
         // Ordering by FunId then FunAL returns the employee's employments by ascending number.
         scmdbuf = scmdbuf + " ORDER BY T1.[FunId], T1.[FunAL]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2;
      }

      /// <summary>
      /// The constraint array must hold eight values in exactly the argument order of
      /// conditional_P008G5, with those exact boxed types. For example, an int in slot 0 instead of
      /// a short makes the unboxing cast throw InvalidCastException.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P008G5(context, (short)dynConstraints[0] , (string)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (DateTime)dynConstraints[4] , (DateTime)dynConstraints[5] , (int)dynConstraints[6] , (int)dynConstraints[7] );
         }
         // Cursor numbers other than 0 are left to the base helper.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // def is static and filled once. The CursorDef keeps the literal "scmdbuf" instead of SQL
       // because the text differs per call.
       if ( def == null )
       {
          Object[] prmP008G5;
          // The declaration order here is the order of GXv_int1, so adding or moving a parameter
          // means changing the flag index in conditional_P008G5.
          prmP008G5 = new Object[] {
          new ParDef("@AV8FunId",GXType.Int32,9,0) ,
          new ParDef("@AV10PlFch",GXType.Date,8,0) ,
          new ParDef("@AV9FunAl",GXType.Int16,3,0)
          };
          def= new CursorDef[] {
              new CursorDef("P008G5", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008G5,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // FunId (column 1) and FunAL (column 4) get no null flag. From column 5 on, column k
             // fills slot 2k-4 and its flag 2k-3; for example, FunCCDesc1, column 37, lands in
             // slot 70 with its flag in 71. Adding or moving a SELECT column shifts every later
             // slot and the caller's arrays with it.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 50);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((short[]) buf[5])[0] = rslt.getShort(4);
                ((short[]) buf[6])[0] = rslt.getShort(5);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                ((string[]) buf[8])[0] = rslt.getString(6, 50);
                ((bool[]) buf[9])[0] = rslt.wasNull(6);
                ((string[]) buf[10])[0] = rslt.getString(7, 50);
                ((bool[]) buf[11])[0] = rslt.wasNull(7);
                ((string[]) buf[12])[0] = rslt.getString(8, 50);
                ((bool[]) buf[13])[0] = rslt.wasNull(8);
                ((decimal[]) buf[14])[0] = rslt.getDecimal(9);
                ((bool[]) buf[15])[0] = rslt.wasNull(9);
                ((decimal[]) buf[16])[0] = rslt.getDecimal(10);
                ((bool[]) buf[17])[0] = rslt.wasNull(10);
                ((decimal[]) buf[18])[0] = rslt.getDecimal(11);
                ((bool[]) buf[19])[0] = rslt.wasNull(11);
                ((decimal[]) buf[20])[0] = rslt.getDecimal(12);
                ((bool[]) buf[21])[0] = rslt.wasNull(12);
                ((decimal[]) buf[22])[0] = rslt.getDecimal(13);
                ((bool[]) buf[23])[0] = rslt.wasNull(13);
                ((decimal[]) buf[24])[0] = rslt.getDecimal(14);
                ((bool[]) buf[25])[0] = rslt.wasNull(14);
                ((decimal[]) buf[26])[0] = rslt.getDecimal(15);
                ((bool[]) buf[27])[0] = rslt.wasNull(15);
                ((decimal[]) buf[28])[0] = rslt.getDecimal(16);
                ((bool[]) buf[29])[0] = rslt.wasNull(16);
                ((decimal[]) buf[30])[0] = rslt.getDecimal(17);
                ((bool[]) buf[31])[0] = rslt.wasNull(17);
                ((decimal[]) buf[32])[0] = rslt.getDecimal(18);
                ((bool[]) buf[33])[0] = rslt.wasNull(18);
                ((decimal[]) buf[34])[0] = rslt.getDecimal(19);
                ((bool[]) buf[35])[0] = rslt.wasNull(19);
                ((decimal[]) buf[36])[0] = rslt.getDecimal(20);
                ((bool[]) buf[37])[0] = rslt.wasNull(20);
                ((DateTime[]) buf[38])[0] = rslt.getGXDate(21);
                ((bool[]) buf[39])[0] = rslt.wasNull(21);
                ((DateTime[]) buf[40])[0] = rslt.getGXDate(22);
                ((bool[]) buf[41])[0] = rslt.wasNull(22);
                ((DateTime[]) buf[42])[0] = rslt.getGXDate(23);
                ((bool[]) buf[43])[0] = rslt.wasNull(23);
                ((decimal[]) buf[44])[0] = rslt.getDecimal(24);
                ((bool[]) buf[45])[0] = rslt.wasNull(24);
                ((decimal[]) buf[46])[0] = rslt.getDecimal(25);
                ((bool[]) buf[47])[0] = rslt.wasNull(25);
                ((short[]) buf[48])[0] = rslt.getShort(26);
                ((bool[]) buf[49])[0] = rslt.wasNull(26);
                ((short[]) buf[50])[0] = rslt.getShort(27);
                ((bool[]) buf[51])[0] = rslt.wasNull(27);
                ((short[]) buf[52])[0] = rslt.getShort(28);
                ((bool[]) buf[53])[0] = rslt.wasNull(28);
                ((DateTime[]) buf[54])[0] = rslt.getGXDate(29);
                ((bool[]) buf[55])[0] = rslt.wasNull(29);
                ((short[]) buf[56])[0] = rslt.getShort(30);
                ((bool[]) buf[57])[0] = rslt.wasNull(30);
                ((short[]) buf[58])[0] = rslt.getShort(31);
                ((bool[]) buf[59])[0] = rslt.wasNull(31);
                ((short[]) buf[60])[0] = rslt.getShort(32);
                ((bool[]) buf[61])[0] = rslt.wasNull(32);
                ((short[]) buf[62])[0] = rslt.getShort(33);
                ((bool[]) buf[63])[0] = rslt.wasNull(33);
                ((string[]) buf[64])[0] = rslt.getString(34, 50);
                ((bool[]) buf[65])[0] = rslt.wasNull(34);
                ((DateTime[]) buf[66])[0] = rslt.getGXDate(35);
                ((bool[]) buf[67])[0] = rslt.wasNull(35);
                ((string[]) buf[68])[0] = rslt.getString(36, 50);
                ((bool[]) buf[69])[0] = rslt.wasNull(36);
                ((string[]) buf[70])[0] = rslt.getString(37, 50);
                ((bool[]) buf[71])[0] = rslt.wasNull(37);
                // Returns after the single case. getResults writes nothing for other cursor
                // numbers.
                return;
       }
    }

 }

}
