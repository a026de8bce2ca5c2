/*
 * Defines, once, the SQL for the behaviour scale table CondEsc and its grade table CondEsc1, and
 * maps each query's result columns into caller-supplied buffers. getCursors wraps the static def
 * array in cursor objects whose position is the cursor number callers pass. getResults is then
 * called with that number and copies the current row's columns, by position, into one-element
 * arrays in buf. Statements that return no rows are wrapped as UpdateCursor and have no case in
 * getResults.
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
   /// Cursors of the behaviour scale page (condesc): the scale (CondEsc) by its key and its grade
   /// count (CondEsc1), the scale's insert (its new key), update and delete, the competencies that
   /// use it (CoDiccio), and its grades (CondEsc1) by key, their insert, update, delete and scan.
   /// Each index is the page's pr_default cursor number.
   /// </summary>
   public class condesc__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static: built on the first getCursors call and reused by every instance afterwards.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Twenty cursors in def order; inserting or moving an entry renumbers every later cursor and
      /// its getResults case. UpdateCursor wraps 10, 11, 16, 17 and 18, the statements with no
      /// result rows; the identity insert at 9 stays a ForEachCursor so its new key can be fetched.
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
          ,new UpdateCursor(def[10])
          ,new UpdateCursor(def[11])
          ,new ForEachCursor(def[12])
          ,new ForEachCursor(def[13])
          ,new ForEachCursor(def[14])
          ,new ForEachCursor(def[15])
          ,new UpdateCursor(def[16])
          ,new UpdateCursor(def[17])
          ,new UpdateCursor(def[18])
          ,new ForEachCursor(def[19])
         };
      }

      private void cursorDefinitions( )
      {
         // Built only when def is null, so later calls reuse the same CursorDef objects.
         if ( def == null )
         {
            // Cursors 0 and 1 read one grade by both keys. Cursor 0 uses UPDLOCK, so the row stays
            // update-locked until the transaction ends; cursor 1 reads with NOLOCK. @ConEId is
            // Nullable, @ConEId1 is not.
            Object[] prmT004G2;
            prmT004G2 = new Object[] {
            new ParDef("@ConEId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@ConEId1",GXType.Int16,4,0)
            };
            Object[] prmT004G3;
            prmT004G3 = new Object[] {
            new ParDef("@ConEId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@ConEId1",GXType.Int16,4,0)
            };
            // Cursor 2 is the locking read of a scale, and cursor 3 is its NOLOCK twin; both
            // return key, name and comment.
            Object[] prmT004G4;
            prmT004G4 = new Object[] {
            new ParDef("@ConEId",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmT004G5;
            prmT004G5 = new Object[] {
            new ParDef("@ConEId",GXType.Int16,4,0){Nullable=true}
            };
            // Cursor 4 counts the scale's grades; with none, COUNT(*) gives 0.
            Object[] prmT004G7;
            prmT004G7 = new Object[] {
            new ParDef("@ConEId",GXType.Int16,4,0){Nullable=true}
            };
            // Cursor 5 joins the grade count through LEFT JOIN and COALESCE, so a scale with no
            // grades returns ConECanGra 0 instead of null; a scale with 3 rows in CondEsc1 returns
            // 3.
            Object[] prmT004G9;
            prmT004G9 = new Object[] {
            new ParDef("@ConEId",GXType.Int16,4,0){Nullable=true}
            };
            // Cursor 6 returns only the key, enough to tell whether the scale exists.
            Object[] prmT004G10;
            prmT004G10 = new Object[] {
            new ParDef("@ConEId",GXType.Int16,4,0){Nullable=true}
            };
            // Cursors 7 and 8 step through scales by key. With keys 2, 5 and 9 and @ConEId 5,
            // cursor 7 gives 9 and cursor 8 gives 2; past either end they return no row.
            Object[] prmT004G11;
            prmT004G11 = new Object[] {
            new ParDef("@ConEId",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmT004G12;
            prmT004G12 = new Object[] {
            new ParDef("@ConEId",GXType.Int16,4,0){Nullable=true}
            };
            // Cursor 9 takes no key: the database assigns it, and SELECT SCOPE_IDENTITY() returns
            // it as the cursor's single column.
            Object[] prmT004G13;
            prmT004G13 = new Object[] {
            new ParDef("@ConENom",GXType.NChar,30,0) ,
            new ParDef("@ConEComent",GXType.NChar,500,0)
            };
            // Key last, following the SET-then-WHERE order of the UPDATE in cursor 10.
            Object[] prmT004G14;
            prmT004G14 = new Object[] {
            new ParDef("@ConENom",GXType.NChar,30,0) ,
            new ParDef("@ConEComent",GXType.NChar,500,0) ,
            new ParDef("@ConEId",GXType.Int16,4,0){Nullable=true}
            };
            // Cursor 11 deletes the scale row by key only; its CondEsc1 grades are not touched by
            // this statement.
            Object[] prmT004G15;
            prmT004G15 = new Object[] {
            new ParDef("@ConEId",GXType.Int16,4,0){Nullable=true}
            };
            // Cursor 12 fetches at most one CoDiccio row with this scale, so any row tells that a
            // competency still uses it.
            Object[] prmT004G16;
            prmT004G16 = new Object[] {
            new ParDef("@ConEId",GXType.Int16,4,0){Nullable=true}
            };
            // Empty: cursor 13 scans every scale key in ascending order.
            Object[] prmT004G17;
            prmT004G17 = new Object[] {
            };
            // Cursor 14 reads one grade ordered by key; cursor 15 returns only the two keys, as an
            // existence check.
            Object[] prmT004G18;
            prmT004G18 = new Object[] {
            new ParDef("@ConEId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@ConEId1",GXType.Int16,4,0)
            };
            Object[] prmT004G19;
            prmT004G19 = new Object[] {
            new ParDef("@ConEId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@ConEId1",GXType.Int16,4,0)
            };
            // Cursor 16 inserts both keys explicitly, unlike the scale insert; ConEFund and
            // ConEPostul are 1-digit 16-bit values.
            Object[] prmT004G20;
            prmT004G20 = new Object[] {
            new ParDef("@ConEId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@ConEId1",GXType.Int16,4,0) ,
            new ParDef("@ConEGrado",GXType.NChar,10,0) ,
            new ParDef("@ConEAclara",GXType.NChar,100,0) ,
            new ParDef("@ConEPuntaj",GXType.Int16,3,0) ,
            new ParDef("@ConEFund",GXType.Int16,1,0) ,
            new ParDef("@ConEPostul",GXType.Int16,1,0)
            };
            // Grade columns come first, then both keys, matching the UPDATE of cursor 17.
            Object[] prmT004G21;
            prmT004G21 = new Object[] {
            new ParDef("@ConEGrado",GXType.NChar,10,0) ,
            new ParDef("@ConEAclara",GXType.NChar,100,0) ,
            new ParDef("@ConEPuntaj",GXType.Int16,3,0) ,
            new ParDef("@ConEFund",GXType.Int16,1,0) ,
            new ParDef("@ConEPostul",GXType.Int16,1,0) ,
            new ParDef("@ConEId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@ConEId1",GXType.Int16,4,0)
            };
            // Cursor 18 deletes one grade by both keys.
            Object[] prmT004G22;
            prmT004G22 = new Object[] {
            new ParDef("@ConEId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@ConEId1",GXType.Int16,4,0)
            };
            // Cursor 19 lists a scale's grades in key order.
            Object[] prmT004G23;
            prmT004G23 = new Object[] {
            new ParDef("@ConEId",GXType.Int16,4,0){Nullable=true}
            };
            // NOLOCK reads take no shared locks and can see uncommitted changes; only cursors 0
            // and 2 lock what they read.
            def= new CursorDef[] {
                 new CursorDef("T004G2", "SELECT [ConEId], [ConEId1], [ConEGrado], [ConEAclara], [ConEPuntaj], [ConEFund], [ConEPostul] FROM [CondEsc1] WITH (UPDLOCK) WHERE [ConEId] = @ConEId AND [ConEId1] = @ConEId1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT004G2,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T004G3", "SELECT [ConEId], [ConEId1], [ConEGrado], [ConEAclara], [ConEPuntaj], [ConEFund], [ConEPostul] FROM [CondEsc1] WITH (NOLOCK) WHERE [ConEId] = @ConEId AND [ConEId1] = @ConEId1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT004G3,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T004G4", "SELECT [ConEId], [ConENom], [ConEComent] FROM [CondEsc] WITH (UPDLOCK) WHERE [ConEId] = @ConEId ",true, GxErrorMask.GX_NOMASK, false, this,prmT004G4,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T004G5", "SELECT [ConEId], [ConENom], [ConEComent] FROM [CondEsc] WITH (NOLOCK) WHERE [ConEId] = @ConEId ",true, GxErrorMask.GX_NOMASK, false, this,prmT004G5,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T004G7", "SELECT COUNT(*) AS ConECanGra FROM [CondEsc1] WITH (NOLOCK) WHERE [ConEId] = @ConEId ",true, GxErrorMask.GX_NOMASK, false, this,prmT004G7,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T004G9", "SELECT TM1.[ConEId], TM1.[ConENom], TM1.[ConEComent], COALESCE( T2.[ConECanGra], 0) AS ConECanGra FROM [CondEsc] TM1 WITH (NOLOCK) LEFT JOIN (SELECT COUNT(*) AS ConECanGra, [ConEId] FROM [CondEsc1] WITH (NOLOCK) GROUP BY [ConEId] ) T2 ON T2.[ConEId] = TM1.[ConEId] WHERE TM1.[ConEId] = @ConEId ORDER BY TM1.[ConEId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT004G9,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T004G10", "SELECT [ConEId] FROM [CondEsc] WITH (NOLOCK) WHERE [ConEId] = @ConEId ",true, GxErrorMask.GX_NOMASK, false, this,prmT004G10,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T004G11", "SELECT TOP 1 [ConEId] FROM [CondEsc] WITH (NOLOCK) WHERE ( [ConEId] > @ConEId) ORDER BY [ConEId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT004G11,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T004G12", "SELECT TOP 1 [ConEId] FROM [CondEsc] WITH (NOLOCK) WHERE ( [ConEId] < @ConEId) ORDER BY [ConEId] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT004G12,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T004G13", "INSERT INTO [CondEsc]([ConENom], [ConEComent]) VALUES(@ConENom, @ConEComent); SELECT SCOPE_IDENTITY()",true, GxErrorMask.GX_NOMASK, false, this,prmT004G13,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T004G14", "UPDATE [CondEsc] SET [ConENom]=@ConENom, [ConEComent]=@ConEComent  WHERE [ConEId] = @ConEId", GxErrorMask.GX_NOMASK,prmT004G14)
                ,new CursorDef("T004G15", "DELETE FROM [CondEsc]  WHERE [ConEId] = @ConEId", GxErrorMask.GX_NOMASK,prmT004G15)
                ,new CursorDef("T004G16", "SELECT TOP 1 [CoCId] FROM [CoDiccio] WITH (NOLOCK) WHERE [ConEId] = @ConEId ",true, GxErrorMask.GX_NOMASK, false, this,prmT004G16,1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T004G17", "SELECT [ConEId] FROM [CondEsc] WITH (NOLOCK) ORDER BY [ConEId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT004G17,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T004G18", "SELECT [ConEId], [ConEId1], [ConEGrado], [ConEAclara], [ConEPuntaj], [ConEFund], [ConEPostul] FROM [CondEsc1] WITH (NOLOCK) WHERE [ConEId] = @ConEId and [ConEId1] = @ConEId1 ORDER BY [ConEId], [ConEId1] ",true, GxErrorMask.GX_NOMASK, false, this,prmT004G18,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T004G19", "SELECT [ConEId], [ConEId1] FROM [CondEsc1] WITH (NOLOCK) WHERE [ConEId] = @ConEId AND [ConEId1] = @ConEId1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT004G19,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T004G20", "INSERT INTO [CondEsc1]([ConEId], [ConEId1], [ConEGrado], [ConEAclara], [ConEPuntaj], [ConEFund], [ConEPostul]) VALUES(@ConEId, @ConEId1, @ConEGrado, @ConEAclara, @ConEPuntaj, @ConEFund, @ConEPostul)", GxErrorMask.GX_NOMASK,prmT004G20)
                ,new CursorDef("T004G21", "UPDATE [CondEsc1] SET [ConEGrado]=@ConEGrado, [ConEAclara]=@ConEAclara, [ConEPuntaj]=@ConEPuntaj, [ConEFund]=@ConEFund, [ConEPostul]=@ConEPostul  WHERE [ConEId] = @ConEId AND [ConEId1] = @ConEId1", GxErrorMask.GX_NOMASK,prmT004G21)
                ,new CursorDef("T004G22", "DELETE FROM [CondEsc1]  WHERE [ConEId] = @ConEId AND [ConEId1] = @ConEId1", GxErrorMask.GX_NOMASK,prmT004G22)
                ,new CursorDef("T004G23", "SELECT [ConEId], [ConEId1] FROM [CondEsc1] WITH (NOLOCK) WHERE [ConEId] = @ConEId ORDER BY [ConEId], [ConEId1] ",true, GxErrorMask.GX_NOMASK, false, this,prmT004G23,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Columns are read by 1-based position into element 0 of the buffer at the same index;
      /// string reads carry the width from the column's definition (10, 30, 100 or 500).
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cases 0, 1 and 14 read the same seven grade columns, in the column order of their
               // SELECT.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((String[]) buf[2])[0] = rslt.getString(3, 10);
                  ((String[]) buf[3])[0] = rslt.getString(4, 100);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  return;
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((String[]) buf[2])[0] = rslt.getString(3, 10);
                  ((String[]) buf[3])[0] = rslt.getString(4, 100);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  return;
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((String[]) buf[1])[0] = rslt.getString(2, 30);
                  ((String[]) buf[2])[0] = rslt.getString(3, 500);
                  return;
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((String[]) buf[1])[0] = rslt.getString(2, 30);
                  ((String[]) buf[2])[0] = rslt.getString(3, 500);
                  return;
               // The count is followed by its wasNull flag in buf[1].
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               // Case 5 fills five buffers: key, name and comment, then the grade count and its
               // null flag.
               case 5 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((String[]) buf[1])[0] = rslt.getString(2, 30);
                  ((String[]) buf[2])[0] = rslt.getString(3, 500);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  return;
               case 6 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               case 7 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               case 8 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               // Case 9 receives the key created by the insert, as a short.
               case 9 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               // The CoDiccio key CoCId is read as an int, not a short.
               case 12 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               case 13 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               case 14 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((String[]) buf[2])[0] = rslt.getString(3, 10);
                  ((String[]) buf[3])[0] = rslt.getString(4, 100);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  return;
               // Only the two keys come back; case 19 fills the same two buffers.
               case 15 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               case 19 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
         }
      }

   }

}
