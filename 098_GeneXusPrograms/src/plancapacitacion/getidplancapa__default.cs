/*
 * Supplies six read statements and their result layouts for a procedure that looks up the highest
 * key of each record kind. getCursors builds the static definitions once and wraps each one in a
 * ForEachCursor at the same index. The statement at index 3 is stored as the placeholder text
 * scmdbuf, and its real SQL comes from getDynamicStatement. getResults writes each fetched column
 * to slot 0 of the buffer for that index.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs.plancapacitacion {
   /// <summary>
   /// The SQL of getidplancapa: the highest number of each kind of record of the training plans
   /// (course, course document, plan, plan line, external trainer, line attendee), highest first;
   /// the attendees of a line in order (the procedure keeps the last).
   /// </summary>
   public class getidplancapa__default : DataStoreHelperBase, IDataStoreHelper
   {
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
       };
      }

      /// <summary>P00DV5: the lines of the plan given (ClavePrimaria).</summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         // Only cursor 3 gets its SQL here, returned together with a short array; every other
         // index falls through to the base class.
         switch ( cursor )
         {
               case 3 :
                  return new Object[] {"SELECT TOP 1 [CapaCabId], [CapaLinId] FROM [CapaLin] WITH (NOLOCK) WHERE [CapaCabId] = @AV10ClavePrimaria ORDER BY [CapaCabId] DESC, [CapaLinId] DESC", new short[] {0}};
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Static, built once by the first getCursors call and then shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00DV2 = new Object[] {};
            // P00DV3 filters CapaCur2 by the course key passed in as ClavePrimaria.
            Object[] prmP00DV3 = new Object[] {new ParDef("@AV10ClavePrimaria",GXType.Decimal,10,0)};
            Object[] prmP00DV4 = new Object[] {};
            Object[] prmP00DV5 = new Object[] {new ParDef("@AV10ClavePrimaria",GXType.Decimal,10,0)};
            Object[] prmP00DV6 = new Object[] {};
            // P00DV7 needs both the plan key and the line key, in that order.
            Object[] prmP00DV7 = new Object[] {new ParDef("@AV10ClavePrimaria",GXType.Decimal,10,0) ,new ParDef("@AV11ClaveSecundaria",GXType.Decimal,10,0)};
            // Every statement adds GX_MASKLOOPLOCK to its error mask. The TOP 1 reads sort in
            // descending order, so with course keys 4, 8 and 15, P00DV2 returns 15. P00DV7 instead
            // returns every attendee of the line in ascending order with a fetch size of 100. For
            // example, with CapaIdRCD values 2, 5 and 9, the rows come in that order and 9 is read
            // last.
            def= new CursorDef[] {
                new CursorDef("P00DV2", "SELECT TOP 1 [CurId] FROM [CapaCurs] WITH (NOLOCK) ORDER BY [CurId] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DV2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00DV3", "SELECT TOP 1 [CurId], [CurDocId] FROM [CapaCur2] WITH (NOLOCK) WHERE [CurId] = @AV10ClavePrimaria ORDER BY [CurId] DESC, [CurDocId] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DV3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00DV4", "SELECT TOP 1 [CapaCabId] FROM [CapaCab] WITH (NOLOCK) ORDER BY [CapaCabId] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DV4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00DV5", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DV5,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00DV6", "SELECT TOP 1 [CapaId] FROM [CapaExt] WITH (NOLOCK) ORDER BY [CapaId] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DV6,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00DV7", "SELECT [CapaCabId], [CapaLinId], [CapaIdRCD] FROM [CapaLi2] WITH (NOLOCK) WHERE [CapaCabId] = @AV10ClavePrimaria and [CapaLinId] = @AV11ClaveSecundaria ORDER BY [CapaCabId], [CapaLinId], [CapaIdRCD] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DV7,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Cases 0 and 2 share a single long key. Case 1 reads CurDocId as short, case 4 reads CapaId
      /// as int, and case 5 reads the three keys of a CapaLi2 row as long.
      /// </summary>
      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               case 5 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
         }
      }

   }

}
