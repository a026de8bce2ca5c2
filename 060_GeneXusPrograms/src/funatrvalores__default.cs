/*
 * Data-store helper with two cursors: H001C2 lists the FunAtrib attributes of one table, and
 * H001C3 reads at most one FunAtrVa value for an employee, FunAL and attribute. getCursors builds
 * the shared definitions once and wraps both as ForEachCursor. For cursor 0, getDynamicStatement
 * builds the SQL at run time through conditional_H001C2. getResults copies each fetched row into
 * the caller's buffers by position, putting a null flag after each nullable column.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;

namespace GeneXus.Programs {
   /// <summary>
   /// Cursors of funatrvalores: the additional attributes (H001C2: FunAtrib rows of table "F", the
   /// employee's, when FunAL is 0, else of table "C", the employment's, as phayatadicionales counts
   /// them) and the value of one of them for the employee and employment (H001C3: FunAtrVa).
   /// </summary>
   public class funatrvalores__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static and shared by all instances; cursorDefinitions fills it only while it is null.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The order here sets the indices 0 and 1 that getDynamicStatement and getResults switch
         // on.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      /// <summary>
      /// The WHERE condition depends only on AV31FunAL: 0 adds [FunATabla] = 'F', and any other
      /// value adds 'C'. Because the two tests are complementary, exactly one condition is added.
      /// Example: AV31FunAL 3 gives "... WHERE ([FunATabla] = 'C') ORDER BY [FunAId]".
      /// </summary>
      protected Object[] conditional_H001C2( IGxContext context ,
                                             short AV31FunAL ,
                                             string A1140FunATabla )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         Object[] GXv_Object1 ;
         // Only element 0, the SQL text, is set here, and it is what the caller receives.
         GXv_Object1 = new Object [2] ;
         scmdbuf = "SELECT [FunAId], [FunATipo], [FunADecima], [FunATabla], [FunADescri], [FunAValIni], [FunAValida], [FunAAyuda], [FunAClasif], [FunALongit], [FunAMayusc], [FunAObliga] FROM [FunAtrib] WITH (NOLOCK)";
         if ( 0 == AV31FunAL )
         {
            AddWhere(sWhereString, "([FunATabla] = 'F')");
         }
         if ( 0 != AV31FunAL )
         {
            AddWhere(sWhereString, "([FunATabla] = 'C')");
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [FunAId]";
         GXv_Object1[0] = scmdbuf;
         return GXv_Object1 ;
      }

      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // dynConstraints must hold FunAL and then the table, in that order; all other
                     // cursors go to the base class.
                     return conditional_H001C2(context, (short)dynConstraints[0] , (string)dynConstraints[1] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH001C2;
            // Empty, because H001C2's filter values are literals in its SQL text.
            prmH001C2 = new Object[] {
            };
            Object[] prmH001C3;
            // The order and types match the @AV16FunId, @AV31FunAL and @FunAId placeholders in
            // H001C3.
            prmH001C3 = new Object[] {
            new ParDef("@AV16FunId",GXType.Int32,9,0) ,
            new ParDef("@AV31FunAL",GXType.Int16,3,0) ,
            new ParDef("@FunAId",GXType.Int16,4,0)
            };
            // H001C2 takes its text from getDynamicStatement; H001C3 has TOP 1 and so returns one
            // row or none.
            def= new CursorDef[] {
                new CursorDef("H001C2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001C2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H001C3", "SELECT TOP 1 [FunAId], [FunAL], [FunId], [FunAValN], [FunAValF], [FunAValor] FROM [FunAtrVa] WITH (NOLOCK) WHERE [FunId] = @AV16FunId and [FunAL] = @AV31FunAL and [FunAId] = @FunAId ORDER BY [FunId], [FunAL], [FunAId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001C3,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are read in SELECT order. Each nullable value is followed by its wasNull
               // flag in the next buffer slot, so all 23 slots are filled and FunAId has no flag.
               // The second getString argument is the length read.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 1);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 50);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 200);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 100);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getString(8, 200);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getString(9, 20);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((short[]) buf[17])[0] = rslt.getShort(10);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((string[]) buf[19])[0] = rslt.getString(11, 1);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((string[]) buf[21])[0] = rslt.getString(12, 1);
                  ((bool[]) buf[22])[0] = rslt.wasNull(12);
                  return;
               // The key columns FunAId, FunAL and FunId carry no null flag; the numeric, date and
               // text values each carry one.
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 200);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  return;
         }
      }

   }

}
