/*
 * Defines, once, the SQL for the grade scale table CoEscala and its grade table CoEscal1, and maps
 * each query's result columns into caller-supplied buffers. getCursors wraps the static def array
 * in cursor objects whose position is the cursor number callers pass. getResults is then called
 * with that number and copies the current row's columns, by position, into one-element arrays in
 * buf. Statements that return no rows are wrapped as UpdateCursor and have no case in getResults.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursors of the grade scale page (coescala): the scale (CoEscala) by its key, its grade count
   /// and its N/A count (CoEscal1), the scale's insert (its new key), update and delete, the
   /// competencies that use it (CoDiccio), and its grades (CoEscal1) by key, their insert, update,
   /// delete and scan. Each index is the page's pr_default cursor number.
   /// </summary>
   public class coescala__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static: built on the first getCursors call and reused by every instance afterwards.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Twenty-three cursors in def order; inserting or moving an entry renumbers every later
      /// cursor and its getResults case. UpdateCursor wraps 11, 12, 19, 20 and 21, the statements
      /// with no result rows; the identity insert at 10 stays a ForEachCursor so its new key can be
      /// fetched.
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
          ,new UpdateCursor(def[11])
          ,new UpdateCursor(def[12])
          ,new ForEachCursor(def[13])
          ,new ForEachCursor(def[14])
          ,new ForEachCursor(def[15])
          ,new ForEachCursor(def[16])
          ,new ForEachCursor(def[17])
          ,new ForEachCursor(def[18])
          ,new UpdateCursor(def[19])
          ,new UpdateCursor(def[20])
          ,new UpdateCursor(def[21])
          ,new ForEachCursor(def[22])
         };
      }

      private void cursorDefinitions( )
      {
         // Built only when def is null, so later calls reuse the same CursorDef objects.
         if ( def == null )
         {
            // Cursors 0 and 1 read one grade by both keys. Cursor 0 uses UPDLOCK, so the row stays
            // update-locked until the transaction ends; cursor 1 reads with NOLOCK. @CoEId is
            // Nullable, @CoEId1 is not.
            Object[] prmT003I2;
            prmT003I2 = new Object[] {
            new ParDef("@CoEId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CoEId1",GXType.Int16,4,0)
            };
            Object[] prmT003I3;
            prmT003I3 = new Object[] {
            new ParDef("@CoEId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CoEId1",GXType.Int16,4,0)
            };
            // Cursor 2 counts all of the scale's grades; with none, COUNT(*) gives 0.
            Object[] prmT003I5;
            prmT003I5 = new Object[] {
            new ParDef("@CoEId",GXType.Int16,4,0){Nullable=true}
            };
            // Cursor 3 counts only grades whose CoENA is 'S': a scale with 5 grades, 2 of them
            // 'S', gives 5 from cursor 2 and 2 here.
            Object[] prmT003I7;
            prmT003I7 = new Object[] {
            new ParDef("@CoEId",GXType.Int16,4,0){Nullable=true}
            };
            // Cursor 4 is the locking read of a scale, and cursor 5 is its NOLOCK twin; both
            // return key, name and comment.
            Object[] prmT003I8;
            prmT003I8 = new Object[] {
            new ParDef("@CoEId",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmT003I9;
            prmT003I9 = new Object[] {
            new ParDef("@CoEId",GXType.Int16,4,0){Nullable=true}
            };
            // Cursor 6 joins both counts through LEFT JOIN and COALESCE, so a scale with no grades
            // returns 0 and 0 instead of nulls; the 5-and-2 scale above returns CoECanGrad 5 and
            // CoECanNA 2.
            Object[] prmT003I12;
            prmT003I12 = new Object[] {
            new ParDef("@CoEId",GXType.Int16,4,0){Nullable=true}
            };
            // Cursor 7 returns only the key, enough to tell whether the scale exists.
            Object[] prmT003I13;
            prmT003I13 = new Object[] {
            new ParDef("@CoEId",GXType.Int16,4,0){Nullable=true}
            };
            // Cursors 8 and 9 step through scales by key. With keys 2, 5 and 9 and @CoEId 5,
            // cursor 8 gives 9 and cursor 9 gives 2; past either end they return no row.
            Object[] prmT003I14;
            prmT003I14 = new Object[] {
            new ParDef("@CoEId",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmT003I15;
            prmT003I15 = new Object[] {
            new ParDef("@CoEId",GXType.Int16,4,0){Nullable=true}
            };
            // Cursor 10 takes no key: the database assigns it, and SELECT SCOPE_IDENTITY() returns
            // it as the cursor's single column.
            Object[] prmT003I16;
            prmT003I16 = new Object[] {
            new ParDef("@CoENom",GXType.NChar,30,0) ,
            new ParDef("@CoEComenta",GXType.NChar,500,0)
            };
            // Key last, following the SET-then-WHERE order of the UPDATE in cursor 11.
            Object[] prmT003I17;
            prmT003I17 = new Object[] {
            new ParDef("@CoENom",GXType.NChar,30,0) ,
            new ParDef("@CoEComenta",GXType.NChar,500,0) ,
            new ParDef("@CoEId",GXType.Int16,4,0){Nullable=true}
            };
            // Cursor 12 deletes the scale row by key only; its CoEscal1 grades are not touched by
            // this statement.
            Object[] prmT003I18;
            prmT003I18 = new Object[] {
            new ParDef("@CoEId",GXType.Int16,4,0){Nullable=true}
            };
            // Cursor 13 fetches at most one CoDiccio row with this scale, so any row tells that a
            // competency still uses it.
            Object[] prmT003I19;
            prmT003I19 = new Object[] {
            new ParDef("@CoEId",GXType.Int16,4,0){Nullable=true}
            };
            // Cursors 14 and 15 run the same counts as cursors 2 and 3 under their own numbers.
            Object[] prmT003I21;
            prmT003I21 = new Object[] {
            new ParDef("@CoEId",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmT003I23;
            prmT003I23 = new Object[] {
            new ParDef("@CoEId",GXType.Int16,4,0){Nullable=true}
            };
            // Empty: cursor 16 scans every scale key in ascending order.
            Object[] prmT003I24;
            prmT003I24 = new Object[] {
            };
            Object[] prmT003I25;
            // Cursor 17 reads one grade ordered by key; cursor 18 returns only the two keys, as an
            // existence check.
            prmT003I25 = new Object[] {
            new ParDef("@CoEId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CoEId1",GXType.Int16,4,0)
            };
            Object[] prmT003I26;
            prmT003I26 = new Object[] {
            new ParDef("@CoEId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CoEId1",GXType.Int16,4,0)
            };
            Object[] prmT003I27;
            // Cursor 19 inserts both keys explicitly, unlike the scale insert; CoENA is one
            // character and CoEPuntaje a 3-digit 16-bit value.
            prmT003I27 = new Object[] {
            new ParDef("@CoEId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CoEId1",GXType.Int16,4,0) ,
            new ParDef("@CoENA",GXType.NChar,1,0) ,
            new ParDef("@CoEGrado",GXType.NChar,10,0) ,
            new ParDef("@CoEAclarac",GXType.NChar,100,0) ,
            new ParDef("@CoEPuntaje",GXType.Int16,3,0)
            };
            // Grade columns come first, then both keys, matching the UPDATE of cursor 20.
            Object[] prmT003I28;
            prmT003I28 = new Object[] {
            new ParDef("@CoENA",GXType.NChar,1,0) ,
            new ParDef("@CoEGrado",GXType.NChar,10,0) ,
            new ParDef("@CoEAclarac",GXType.NChar,100,0) ,
            new ParDef("@CoEPuntaje",GXType.Int16,3,0) ,
            new ParDef("@CoEId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CoEId1",GXType.Int16,4,0)
            };
            // Cursor 21 deletes one grade by both keys.
            Object[] prmT003I29;
            prmT003I29 = new Object[] {
            new ParDef("@CoEId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@CoEId1",GXType.Int16,4,0)
            };
            // Cursor 22 lists a scale's grades in key order.
            Object[] prmT003I30;
            prmT003I30 = new Object[] {
            new ParDef("@CoEId",GXType.Int16,4,0){Nullable=true}
            };
            // NOLOCK reads take no shared locks and can see uncommitted changes; only cursors 0
            // and 4 lock what they read.
            def= new CursorDef[] {
                 new CursorDef("T003I2", "SELECT [CoEId], [CoEId1], [CoENA], [CoEGrado], [CoEAclarac], [CoEPuntaje] FROM [CoEscal1] WITH (UPDLOCK) WHERE [CoEId] = @CoEId AND [CoEId1] = @CoEId1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT003I2,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T003I3", "SELECT [CoEId], [CoEId1], [CoENA], [CoEGrado], [CoEAclarac], [CoEPuntaje] FROM [CoEscal1] WITH (NOLOCK) WHERE [CoEId] = @CoEId AND [CoEId1] = @CoEId1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT003I3,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T003I5", "SELECT COUNT(*) AS CoECanGrad FROM [CoEscal1] WITH (NOLOCK) WHERE [CoEId] = @CoEId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003I5,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T003I7", "SELECT COUNT(*) AS CoECanNA FROM [CoEscal1] WITH (NOLOCK) WHERE [CoEId] = @CoEId and [CoENA] = 'S' ",true, GxErrorMask.GX_NOMASK, false, this,prmT003I7,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T003I8", "SELECT [CoEId], [CoENom], [CoEComenta] FROM [CoEscala] WITH (UPDLOCK) WHERE [CoEId] = @CoEId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003I8,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T003I9", "SELECT [CoEId], [CoENom], [CoEComenta] FROM [CoEscala] WITH (NOLOCK) WHERE [CoEId] = @CoEId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003I9,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T003I12", "SELECT TM1.[CoEId], TM1.[CoENom], TM1.[CoEComenta], COALESCE( T2.[CoECanGrad], 0) AS CoECanGrad, COALESCE( T3.[CoECanNA], 0) AS CoECanNA FROM [CoEscala] TM1 WITH (NOLOCK) LEFT JOIN (SELECT COUNT(*) AS CoECanGrad, [CoEId] FROM [CoEscal1] WITH (NOLOCK) GROUP BY [CoEId] ) T2 ON T2.[CoEId] = TM1.[CoEId] LEFT JOIN (SELECT COUNT(*) AS CoECanNA, [CoEId] FROM [CoEscal1] WITH (NOLOCK) WHERE [CoENA] = 'S' GROUP BY [CoEId] ) T3 ON T3.[CoEId] = TM1.[CoEId] WHERE TM1.[CoEId] = @CoEId ORDER BY TM1.[CoEId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT003I12,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T003I13", "SELECT [CoEId] FROM [CoEscala] WITH (NOLOCK) WHERE [CoEId] = @CoEId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003I13,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T003I14", "SELECT TOP 1 [CoEId] FROM [CoEscala] WITH (NOLOCK) WHERE ( [CoEId] > @CoEId) ORDER BY [CoEId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT003I14,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T003I15", "SELECT TOP 1 [CoEId] FROM [CoEscala] WITH (NOLOCK) WHERE ( [CoEId] < @CoEId) ORDER BY [CoEId] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT003I15,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T003I16", "INSERT INTO [CoEscala]([CoENom], [CoEComenta]) VALUES(@CoENom, @CoEComenta); SELECT SCOPE_IDENTITY()",true, GxErrorMask.GX_NOMASK, false, this,prmT003I16,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T003I17", "UPDATE [CoEscala] SET [CoENom]=@CoENom, [CoEComenta]=@CoEComenta  WHERE [CoEId] = @CoEId", GxErrorMask.GX_NOMASK,prmT003I17)
                ,new CursorDef("T003I18", "DELETE FROM [CoEscala]  WHERE [CoEId] = @CoEId", GxErrorMask.GX_NOMASK,prmT003I18)
                ,new CursorDef("T003I19", "SELECT TOP 1 [CoCId] FROM [CoDiccio] WITH (NOLOCK) WHERE [CoEId] = @CoEId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003I19,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T003I21", "SELECT COUNT(*) AS CoECanGrad FROM [CoEscal1] WITH (NOLOCK) WHERE [CoEId] = @CoEId ",true, GxErrorMask.GX_NOMASK, false, this,prmT003I21,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T003I23", "SELECT COUNT(*) AS CoECanNA FROM [CoEscal1] WITH (NOLOCK) WHERE [CoEId] = @CoEId and [CoENA] = 'S' ",true, GxErrorMask.GX_NOMASK, false, this,prmT003I23,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T003I24", "SELECT [CoEId] FROM [CoEscala] WITH (NOLOCK) ORDER BY [CoEId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT003I24,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T003I25", "SELECT [CoEId], [CoEId1], [CoENA], [CoEGrado], [CoEAclarac], [CoEPuntaje] FROM [CoEscal1] WITH (NOLOCK) WHERE [CoEId] = @CoEId and [CoEId1] = @CoEId1 ORDER BY [CoEId], [CoEId1] ",true, GxErrorMask.GX_NOMASK, false, this,prmT003I25,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T003I26", "SELECT [CoEId], [CoEId1] FROM [CoEscal1] WITH (NOLOCK) WHERE [CoEId] = @CoEId AND [CoEId1] = @CoEId1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT003I26,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T003I27", "INSERT INTO [CoEscal1]([CoEId], [CoEId1], [CoENA], [CoEGrado], [CoEAclarac], [CoEPuntaje]) VALUES(@CoEId, @CoEId1, @CoENA, @CoEGrado, @CoEAclarac, @CoEPuntaje)", GxErrorMask.GX_NOMASK,prmT003I27)
                ,new CursorDef("T003I28", "UPDATE [CoEscal1] SET [CoENA]=@CoENA, [CoEGrado]=@CoEGrado, [CoEAclarac]=@CoEAclarac, [CoEPuntaje]=@CoEPuntaje  WHERE [CoEId] = @CoEId AND [CoEId1] = @CoEId1", GxErrorMask.GX_NOMASK,prmT003I28)
                ,new CursorDef("T003I29", "DELETE FROM [CoEscal1]  WHERE [CoEId] = @CoEId AND [CoEId1] = @CoEId1", GxErrorMask.GX_NOMASK,prmT003I29)
                ,new CursorDef("T003I30", "SELECT [CoEId], [CoEId1] FROM [CoEscal1] WITH (NOLOCK) WHERE [CoEId] = @CoEId ORDER BY [CoEId], [CoEId1] ",true, GxErrorMask.GX_NOMASK, false, this,prmT003I30,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Columns are read by 1-based position into element 0 of the buffer at the same index;
      /// string reads carry the width from the column's definition (1, 10, 30, 100 or 500).
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cases 0, 1 and 17 read the same six grade columns, in the column order of their
               // SELECT.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((String[]) buf[2])[0] = rslt.getString(3, 1);
                  ((String[]) buf[3])[0] = rslt.getString(4, 10);
                  ((String[]) buf[4])[0] = rslt.getString(5, 100);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  return;
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((String[]) buf[2])[0] = rslt.getString(3, 1);
                  ((String[]) buf[3])[0] = rslt.getString(4, 10);
                  ((String[]) buf[4])[0] = rslt.getString(5, 100);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  return;
               // The count is followed by its wasNull flag in buf[1]; cases 3, 14 and 15 do the
               // same.
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((String[]) buf[1])[0] = rslt.getString(2, 30);
                  ((String[]) buf[2])[0] = rslt.getString(3, 500);
                  return;
               case 5 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((String[]) buf[1])[0] = rslt.getString(2, 30);
                  ((String[]) buf[2])[0] = rslt.getString(3, 500);
                  return;
               // Case 6 fills seven buffers: key, name and comment, then each count followed by
               // its null flag.
               case 6 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((String[]) buf[1])[0] = rslt.getString(2, 30);
                  ((String[]) buf[2])[0] = rslt.getString(3, 500);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((short[]) buf[5])[0] = rslt.getShort(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  return;
               case 7 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               case 8 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               case 9 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               // Case 10 receives the key created by the insert, as a short.
               case 10 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               // The CoDiccio key CoCId is read as an int, not a short.
               case 13 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               case 14 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               case 15 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               case 16 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               case 17 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((String[]) buf[2])[0] = rslt.getString(3, 1);
                  ((String[]) buf[3])[0] = rslt.getString(4, 10);
                  ((String[]) buf[4])[0] = rslt.getString(5, 100);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  return;
               // Only the two keys come back; case 22 fills the same two buffers.
               case 18 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               case 22 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
         }
      }

   }

}
