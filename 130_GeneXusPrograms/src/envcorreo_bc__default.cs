/*
 * Defines every SQL statement run against the EnvCorre header table and its EnvCorr1 child rows,
 * which are keyed by ECoId plus ECoId1, and copies fetched columns back into caller buffers.
 * cursorDefinitions builds the statements once into a static array. getCursors wraps each
 * statement by position, as a ForEachCursor when it returns rows or an UpdateCursor when it only
 * writes. getResults is then called with that same position to copy one row into buf. Positions
 * tie all three members together, so reordering def without also changing getCursors and the
 * switch in getResults breaks the mapping.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class envcorreo_bc__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by every instance and filled only on the first cursorDefinitions call. Index n
      /// holds the statement named BC003U(n+2); for example, def[6] is BC003U8.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         // Must run before def is indexed, because def stays null until the first call.
         cursorDefinitions();
         // Indices 7, 8, 12, 13 and 14 are the UPDATE and DELETE statements plus the EnvCorr1
         // INSERT, so they get an UpdateCursor. Index 6, the EnvCorre INSERT, is a ForEachCursor
         // because its trailing SELECT SCOPE_IDENTITY() returns the generated ECoId as a row.
         return new Cursor[] {
          new ForEachCursor(def[0]) ,new ForEachCursor(def[1]) ,new ForEachCursor(def[2]) ,new ForEachCursor(def[3]) ,new ForEachCursor(def[4]) ,new ForEachCursor(def[5]) ,new ForEachCursor(def[6]) ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8]) ,new ForEachCursor(def[9]) ,new ForEachCursor(def[10]) ,new ForEachCursor(def[11]) ,new UpdateCursor(def[12]) ,new UpdateCursor(def[13])
         ,new UpdateCursor(def[14]) ,new ForEachCursor(def[15])
       };
    }

    private void cursorDefinitions( )
    {
       // The null check means the array is built once per process, and later calls reuse the same
       // statements and parameter definitions.
       if ( def == null )
       {
            // Each prm array lists its ParDef entries in the order the placeholders appear in the
            // matching SQL text, with the column's type, length and decimals. ECoId is an Int32
            // and ECoId1 an Int16 throughout.
            Object[] prmBC003U2 ;
            prmBC003U2 = new Object[] {
            new ParDef("@ECoId",GXType.Int32,8,0) ,
            new ParDef("@ECoId1",GXType.Int16,4,0)
            };
            Object[] prmBC003U3 ;
            prmBC003U3 = new Object[] {
            new ParDef("@ECoId",GXType.Int32,8,0) ,
            new ParDef("@ECoId1",GXType.Int16,4,0)
            };
            Object[] prmBC003U4 ;
            prmBC003U4 = new Object[] {
            new ParDef("@ECoId",GXType.Int32,8,0)
            };
            Object[] prmBC003U5 ;
            prmBC003U5 = new Object[] {
            new ParDef("@ECoId",GXType.Int32,8,0)
            };
            Object[] prmBC003U6 ;
            prmBC003U6 = new Object[] {
            new ParDef("@ECoId",GXType.Int32,8,0)
            };
            Object[] prmBC003U7 ;
            prmBC003U7 = new Object[] {
            new ParDef("@ECoId",GXType.Int32,8,0)
            };
            Object[] prmBC003U8 ;
            // ECoId is absent here because the INSERT leaves it to the database; the new value
            // comes back from SCOPE_IDENTITY().
            prmBC003U8 = new Object[] {
            new ParDef("@ECoFec",GXType.DateTime,8,8) ,
            new ParDef("@ECoAsunto",GXType.NVarChar,100,0)
            };
            Object[] prmBC003U9 ;
            // The new values come first and the key comes last, because the UPDATE text names its
            // SET columns before the WHERE clause.
            prmBC003U9 = new Object[] {
            new ParDef("@ECoFec",GXType.DateTime,8,8) ,
            new ParDef("@ECoAsunto",GXType.NVarChar,100,0) ,
            new ParDef("@ECoId",GXType.Int32,8,0)
            };
            Object[] prmBC003U10 ;
            prmBC003U10 = new Object[] {
            new ParDef("@ECoId",GXType.Int32,8,0)
            };
            Object[] prmBC003U11 ;
            prmBC003U11 = new Object[] {
            new ParDef("@ECoId",GXType.Int32,8,0)
            };
            Object[] prmBC003U12 ;
            prmBC003U12 = new Object[] {
            new ParDef("@ECoId",GXType.Int32,8,0) ,
            new ParDef("@ECoId1",GXType.Int16,4,0)
            };
            Object[] prmBC003U13 ;
            prmBC003U13 = new Object[] {
            new ParDef("@ECoId",GXType.Int32,8,0) ,
            new ParDef("@ECoId1",GXType.Int16,4,0)
            };
            Object[] prmBC003U14 ;
            // Unlike the header insert, the child insert supplies both key parts itself, so the
            // caller must provide ECoId1 as well as the parent's ECoId.
            prmBC003U14 = new Object[] {
            new ParDef("@ECoId",GXType.Int32,8,0) ,
            new ParDef("@ECoId1",GXType.Int16,4,0) ,
            new ParDef("@ECoFec1",GXType.DateTime,8,8) ,
            new ParDef("@ECoCorreoD",GXType.NVarChar,100,0) ,
            new ParDef("@ECoNombreD",GXType.NVarChar,120,0) ,
            new ParDef("@ECoCuerpo",GXType.NVarChar,2000,0) ,
            new ParDef("@ECoEstado",GXType.Int16,2,0) ,
            new ParDef("@ECoTextAux",GXType.NVarChar,200,0)
            };
            Object[] prmBC003U15 ;
            // The key parameters go last here too, matching their place in the WHERE clause of
            // BC003U15.
            prmBC003U15 = new Object[] {
            new ParDef("@ECoFec1",GXType.DateTime,8,8) ,
            new ParDef("@ECoCorreoD",GXType.NVarChar,100,0) ,
            new ParDef("@ECoNombreD",GXType.NVarChar,120,0) ,
            new ParDef("@ECoCuerpo",GXType.NVarChar,2000,0) ,
            new ParDef("@ECoEstado",GXType.Int16,2,0) ,
            new ParDef("@ECoTextAux",GXType.NVarChar,200,0) ,
            new ParDef("@ECoId",GXType.Int32,8,0) ,
            new ParDef("@ECoId1",GXType.Int16,4,0)
            };
            Object[] prmBC003U16 ;
            prmBC003U16 = new Object[] {
            new ParDef("@ECoId",GXType.Int32,8,0) ,
            new ParDef("@ECoId1",GXType.Int16,4,0)
            };
            Object[] prmBC003U17 ;
            prmBC003U17 = new Object[] {
            new ParDef("@ECoId",GXType.Int32,8,0)
            };
            // Statements by index: 0 and 1 read one EnvCorr1 row by its full key, with UPDLOCK or
            // NOLOCK. 2 and 3 do the same for EnvCorre. 4 and 9 are identical header reads. 5 and
            // 11 are existence checks that return only key columns. 6 to 8 insert, update and
            // delete a header. 10 reads a child by its full key. 12 to 14 insert, update and
            // delete a child. 15 returns every child of one ECoId, ordered by ECoId1. The number
            // after the parameter array equals the OPTION (FAST n) value where the SQL has one,
            // and is 1 for the key lookups without it.
            def= new CursorDef[] {
                new CursorDef("BC003U2", "SELECT [ECoId], [ECoId1], [ECoFec1], [ECoCorreoD], [ECoNombreD], [ECoCuerpo], [ECoEstado], [ECoTextAux] FROM [EnvCorr1] WITH (UPDLOCK) WHERE [ECoId] = @ECoId AND [ECoId1] = @ECoId1 ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003U2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC003U3", "SELECT [ECoId], [ECoId1], [ECoFec1], [ECoCorreoD], [ECoNombreD], [ECoCuerpo], [ECoEstado], [ECoTextAux] FROM [EnvCorr1] WITH (NOLOCK) WHERE [ECoId] = @ECoId AND [ECoId1] = @ECoId1 ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003U3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC003U4", "SELECT [ECoId], [ECoFec], [ECoAsunto] FROM [EnvCorre] WITH (UPDLOCK) WHERE [ECoId] = @ECoId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003U4,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC003U5", "SELECT [ECoId], [ECoFec], [ECoAsunto] FROM [EnvCorre] WITH (NOLOCK) WHERE [ECoId] = @ECoId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003U5,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC003U6", "SELECT TM1.[ECoId], TM1.[ECoFec], TM1.[ECoAsunto] FROM [EnvCorre] TM1 WITH (NOLOCK) WHERE TM1.[ECoId] = @ECoId ORDER BY TM1.[ECoId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC003U6,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC003U7", "SELECT [ECoId] FROM [EnvCorre] WITH (NOLOCK) WHERE [ECoId] = @ECoId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC003U7,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC003U8", "INSERT INTO [EnvCorre]([ECoFec], [ECoAsunto]) VALUES(@ECoFec, @ECoAsunto); SELECT SCOPE_IDENTITY()", GxErrorMask.GX_NOMASK,prmBC003U8)
               ,new CursorDef("BC003U9", "UPDATE [EnvCorre] SET [ECoFec]=@ECoFec, [ECoAsunto]=@ECoAsunto  WHERE [ECoId] = @ECoId", GxErrorMask.GX_NOMASK,prmBC003U9)
               ,new CursorDef("BC003U10", "DELETE FROM [EnvCorre]  WHERE [ECoId] = @ECoId", GxErrorMask.GX_NOMASK,prmBC003U10)
               ,new CursorDef("BC003U11", "SELECT TM1.[ECoId], TM1.[ECoFec], TM1.[ECoAsunto] FROM [EnvCorre] TM1 WITH (NOLOCK) WHERE TM1.[ECoId] = @ECoId ORDER BY TM1.[ECoId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC003U11,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC003U12", "SELECT [ECoId], [ECoId1], [ECoFec1], [ECoCorreoD], [ECoNombreD], [ECoCuerpo], [ECoEstado], [ECoTextAux] FROM [EnvCorr1] WITH (NOLOCK) WHERE [ECoId] = @ECoId and [ECoId1] = @ECoId1 ORDER BY [ECoId], [ECoId1]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC003U12,11, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC003U13", "SELECT [ECoId], [ECoId1] FROM [EnvCorr1] WITH (NOLOCK) WHERE [ECoId] = @ECoId AND [ECoId1] = @ECoId1  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC003U13,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC003U14", "INSERT INTO [EnvCorr1]([ECoId], [ECoId1], [ECoFec1], [ECoCorreoD], [ECoNombreD], [ECoCuerpo], [ECoEstado], [ECoTextAux]) VALUES(@ECoId, @ECoId1, @ECoFec1, @ECoCorreoD, @ECoNombreD, @ECoCuerpo, @ECoEstado, @ECoTextAux)", GxErrorMask.GX_NOMASK,prmBC003U14)
               ,new CursorDef("BC003U15", "UPDATE [EnvCorr1] SET [ECoFec1]=@ECoFec1, [ECoCorreoD]=@ECoCorreoD, [ECoNombreD]=@ECoNombreD, [ECoCuerpo]=@ECoCuerpo, [ECoEstado]=@ECoEstado, [ECoTextAux]=@ECoTextAux  WHERE [ECoId] = @ECoId AND [ECoId1] = @ECoId1", GxErrorMask.GX_NOMASK,prmBC003U15)
               ,new CursorDef("BC003U16", "DELETE FROM [EnvCorr1]  WHERE [ECoId] = @ECoId AND [ECoId1] = @ECoId1", GxErrorMask.GX_NOMASK,prmBC003U16)
               ,new CursorDef("BC003U17", "SELECT [ECoId], [ECoId1], [ECoFec1], [ECoCorreoD], [ECoNombreD], [ECoCuerpo], [ECoEstado], [ECoTextAux] FROM [EnvCorr1] WITH (NOLOCK) WHERE [ECoId] = @ECoId ORDER BY [ECoId], [ECoId1]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC003U17,11, GxCacheFrequency.OFF ,true,false )
            }
         ;
      }
   }

   /// <summary>
   /// Copies the current row of the cursor at index cursor into buf. Each buf[i] is a one-element
   /// array whose type must match result column i+1 (int[], short[], DateTime[] or string[]); any
   /// other array type throws InvalidCastException. The UpdateCursor indices have no case, so
   /// calling with them leaves buf untouched.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Cases 0, 1, 10 and 15 share this eight-column EnvCorr1 layout: buf[0] is ECoId,
            // buf[1] is ECoId1, buf[2] is the date, buf[3] to buf[5] are strings read with maximum
            // lengths 100, 120 and 2000, buf[6] is ECoEstado, and buf[7] is a string of up to 200.
            case 0 :
               ((int[]) buf[0])[0] = rslt.getInt(1) ;
               ((short[]) buf[1])[0] = rslt.getShort(2) ;
               ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3) ;
               ((string[]) buf[3])[0] = rslt.getString(4, 100) ;
               ((string[]) buf[4])[0] = rslt.getString(5, 120) ;
               ((string[]) buf[5])[0] = rslt.getString(6, 2000) ;
               ((short[]) buf[6])[0] = rslt.getShort(7) ;
               ((string[]) buf[7])[0] = rslt.getString(8, 200) ;
               break;
            case 1 :
               ((int[]) buf[0])[0] = rslt.getInt(1) ;
               ((short[]) buf[1])[0] = rslt.getShort(2) ;
               ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3) ;
               ((string[]) buf[3])[0] = rslt.getString(4, 100) ;
               ((string[]) buf[4])[0] = rslt.getString(5, 120) ;
               ((string[]) buf[5])[0] = rslt.getString(6, 2000) ;
               ((short[]) buf[6])[0] = rslt.getShort(7) ;
               ((string[]) buf[7])[0] = rslt.getString(8, 200) ;
               break;
            // Cases 2, 3, 4 and 9 return the three EnvCorre columns: buf[0] ECoId, buf[1] ECoFec
            // and buf[2] ECoAsunto, up to 100 characters.
            case 2 :
               ((int[]) buf[0])[0] = rslt.getInt(1) ;
               ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2) ;
               ((string[]) buf[2])[0] = rslt.getString(3, 100) ;
               break;
            case 3 :
               ((int[]) buf[0])[0] = rslt.getInt(1) ;
               ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2) ;
               ((string[]) buf[2])[0] = rslt.getString(3, 100) ;
               break;
            case 4 :
               ((int[]) buf[0])[0] = rslt.getInt(1) ;
               ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2) ;
               ((string[]) buf[2])[0] = rslt.getString(3, 100) ;
               break;
            // Existence check: only ECoId comes back, so the caller needs only buf[0].
            case 5 :
               ((int[]) buf[0])[0] = rslt.getInt(1) ;
               break;
            // The row produced by SELECT SCOPE_IDENTITY() after the header insert; buf[0] receives
            // the newly generated ECoId.
            case 6 :
               ((int[]) buf[0])[0] = rslt.getInt(1) ;
               break;
            case 9 :
               ((int[]) buf[0])[0] = rslt.getInt(1) ;
               ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2) ;
               ((string[]) buf[2])[0] = rslt.getString(3, 100) ;
               break;
            case 10 :
               ((int[]) buf[0])[0] = rslt.getInt(1) ;
               ((short[]) buf[1])[0] = rslt.getShort(2) ;
               ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3) ;
               ((string[]) buf[3])[0] = rslt.getString(4, 100) ;
               ((string[]) buf[4])[0] = rslt.getString(5, 120) ;
               ((string[]) buf[5])[0] = rslt.getString(6, 2000) ;
               ((short[]) buf[6])[0] = rslt.getShort(7) ;
               ((string[]) buf[7])[0] = rslt.getString(8, 200) ;
               break;
            // Existence check for a child row, which returns only its two key parts.
            case 11 :
               ((int[]) buf[0])[0] = rslt.getInt(1) ;
               ((short[]) buf[1])[0] = rslt.getShort(2) ;
               break;
            case 15 :
               ((int[]) buf[0])[0] = rslt.getInt(1) ;
               ((short[]) buf[1])[0] = rslt.getShort(2) ;
               ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3) ;
               ((string[]) buf[3])[0] = rslt.getString(4, 100) ;
               ((string[]) buf[4])[0] = rslt.getString(5, 120) ;
               ((string[]) buf[5])[0] = rslt.getString(6, 2000) ;
               ((short[]) buf[6])[0] = rslt.getShort(7) ;
               ((string[]) buf[7])[0] = rslt.getString(8, 200) ;
               break;
      }
   }

}

}
