/*
 * Defines the SQL used to read and maintain rows of the FicCod table, plus two empty helpers for
 * the MASTER and TELLAVIO_MASTER data stores. In tcodigo__default, getCursors first builds the
 * shared static definitions and then wraps them in cursors whose index equals the definition
 * index. Indexes 0 to 5 and 9 to 11 are queries, and 6 to 8 are insert, update and delete.
 * getResults uses the same index to copy the current row into the caller's buffers, so cursor
 * order, column order and buffer slots must change together.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class tcodigo__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by every instance; filled on the first getCursors call and reused afterwards.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions( ) ;
         // Each call returns new cursor objects over the same definitions, so position i here must
         // stay def[i] and case i in getResults.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new ForEachCursor(def[11])
       };
    }

    private void cursorDefinitions( )
    {
      // The null check means the definitions and their parameter arrays are built only once per
      // process.
      if ( def == null )
      {
         Object[] prmT000P2;
         prmT000P2 = new Object[] {
         new ParDef("@FicCod",GXType.NChar,6,0){Nullable=true}
         };
         Object[] prmT000P3;
         prmT000P3 = new Object[] {
         new ParDef("@FicCod",GXType.NChar,6,0){Nullable=true}
         };
         Object[] prmT000P4;
         prmT000P4 = new Object[] {
         new ParDef("@FicCod",GXType.NChar,6,0){Nullable=true}
         };
         Object[] prmT000P5;
         prmT000P5 = new Object[] {
         new ParDef("@FicCod",GXType.NChar,6,0){Nullable=true}
         };
         Object[] prmT000P6;
         prmT000P6 = new Object[] {
         new ParDef("@FicCod",GXType.NChar,6,0){Nullable=true}
         };
         Object[] prmT000P7;
         prmT000P7 = new Object[] {
         new ParDef("@FicCod",GXType.NChar,6,0){Nullable=true}
         };
         Object[] prmT000P8;
         // Parameter order follows the placeholders of the INSERT: key, description, then the
         // three Int16 fields.
         prmT000P8 = new Object[] {
         new ParDef("@FicCod",GXType.NChar,6,0){Nullable=true} ,
         new ParDef("@FicDesc",GXType.NChar,30,0){Nullable=true} ,
         new ParDef("@FicAutoges",GXType.Int16,1,0){Nullable=true} ,
         new ParDef("@FicReConf",GXType.Int16,1,0){Nullable=true} ,
         new ParDef("@FicPerCons",GXType.Int16,3,0){Nullable=true}
         };
         Object[] prmT000P9;
         // FicCod comes last because the UPDATE uses it only in the WHERE clause, after the four
         // SET values.
         prmT000P9 = new Object[] {
         new ParDef("@FicDesc",GXType.NChar,30,0){Nullable=true} ,
         new ParDef("@FicAutoges",GXType.Int16,1,0){Nullable=true} ,
         new ParDef("@FicReConf",GXType.Int16,1,0){Nullable=true} ,
         new ParDef("@FicPerCons",GXType.Int16,3,0){Nullable=true} ,
         new ParDef("@FicCod",GXType.NChar,6,0){Nullable=true}
         };
         Object[] prmT000P10;
         prmT000P10 = new Object[] {
         new ParDef("@FicCod",GXType.NChar,6,0){Nullable=true}
         };
         Object[] prmT000P11;
         prmT000P11 = new Object[] {
         new ParDef("@FicCod",GXType.NChar,6,0){Nullable=true}
         };
         Object[] prmT000P12;
         prmT000P12 = new Object[] {
         new ParDef("@FicCod",GXType.NChar,6,0){Nullable=true}
         };
         Object[] prmT000P13;
         // No parameters, since T000P13 lists every key.
         prmT000P13 = new Object[] {
         };
         // T000P2 reads the row under an update lock for a following change, while T000P3 reads it
         // without locking. T000P5 only checks that the key exists. T000P6 and T000P7 find the
         // next higher and lower key and return nothing at either end. T000P11 and T000P12 look
         // for one Concept or Ficha row carrying the key. T000P4 and T000P13 pass 100 where the
         // others pass 1, in line with their OPTION (FAST 100) hints.
         def = new CursorDef[] {
             new CursorDef("T000P2", "SELECT [FicCod], [FicDesc], [FicAutoges], [FicReConf], [FicPerCons] FROM [FicCod] WITH (UPDLOCK) WHERE [FicCod] = @FicCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000P2,1, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("T000P3", "SELECT [FicCod], [FicDesc], [FicAutoges], [FicReConf], [FicPerCons] FROM [FicCod] WITH (NOLOCK) WHERE [FicCod] = @FicCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000P3,1, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("T000P4", "SELECT TM1.[FicCod], TM1.[FicDesc], TM1.[FicAutoges], TM1.[FicReConf], TM1.[FicPerCons] FROM [FicCod] TM1 WITH (NOLOCK) WHERE TM1.[FicCod] = @FicCod ORDER BY TM1.[FicCod]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000P4,100, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("T000P5", "SELECT [FicCod] FROM [FicCod] WITH (NOLOCK) WHERE [FicCod] = @FicCod  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000P5,1, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("T000P6", "SELECT TOP 1 [FicCod] FROM [FicCod] WITH (NOLOCK) WHERE ( [FicCod] > @FicCod) ORDER BY [FicCod]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000P6,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("T000P7", "SELECT TOP 1 [FicCod] FROM [FicCod] WITH (NOLOCK) WHERE ( [FicCod] < @FicCod) ORDER BY [FicCod] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000P7,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("T000P8", "INSERT INTO [FicCod]([FicCod], [FicDesc], [FicAutoges], [FicReConf], [FicPerCons]) VALUES(@FicCod, @FicDesc, @FicAutoges, @FicReConf, @FicPerCons)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmT000P8)
            ,new CursorDef("T000P9", "UPDATE [FicCod] SET [FicDesc]=@FicDesc, [FicAutoges]=@FicAutoges, [FicReConf]=@FicReConf, [FicPerCons]=@FicPerCons  WHERE [FicCod] = @FicCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmT000P9)
            ,new CursorDef("T000P10", "DELETE FROM [FicCod]  WHERE [FicCod] = @FicCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmT000P10)
            ,new CursorDef("T000P11", "SELECT TOP 1 [ConId] FROM [Concept] WITH (NOLOCK) WHERE [ConFicCod] = @FicCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000P11,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("T000P12", "SELECT TOP 1 [FunId], [FicCorrel] FROM [Ficha] WITH (NOLOCK) WHERE [FicCod] = @FicCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000P12,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("T000P13", "SELECT [FicCod] FROM [FicCod] WITH (NOLOCK) ORDER BY [FicCod]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000P13,100, GxCacheFrequency.OFF ,true,false )
         };
      }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Cursors 6 to 8 have no case because insert, update and delete return no rows; an unlisted
       // cursor number leaves buf untouched.
       switch ( cursor )
       {
             // Slots alternate value and null flag for the four nullable columns: buf[1] gets
             // FicDesc and buf[2] whether it was null, up to buf[8] for FicPerCons. FicCod in
             // buf[0] has no flag.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 6);
                ((string[]) buf[1])[0] = rslt.getString(2, 30);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((short[]) buf[3])[0] = rslt.getShort(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((short[]) buf[5])[0] = rslt.getShort(4);
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((short[]) buf[7])[0] = rslt.getShort(5);
                ((bool[]) buf[8])[0] = rslt.wasNull(5);
                return;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 6);
                ((string[]) buf[1])[0] = rslt.getString(2, 30);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((short[]) buf[3])[0] = rslt.getShort(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((short[]) buf[5])[0] = rslt.getShort(4);
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((short[]) buf[7])[0] = rslt.getShort(5);
                ((bool[]) buf[8])[0] = rslt.wasNull(5);
                return;
             // The ordered lookup by key fills the same nine slots as cases 0 and 1.
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 6);
                ((string[]) buf[1])[0] = rslt.getString(2, 30);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((short[]) buf[3])[0] = rslt.getShort(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((short[]) buf[5])[0] = rslt.getShort(4);
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((short[]) buf[7])[0] = rslt.getShort(5);
                ((bool[]) buf[8])[0] = rslt.wasNull(5);
                return;
             // Cases 3 to 5 return only the key, for the existence check and the next and previous
             // key lookups.
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 6);
                return;
             case 4 :
                ((string[]) buf[0])[0] = rslt.getString(1, 6);
                return;
             case 5 :
                ((string[]) buf[0])[0] = rslt.getString(1, 6);
                return;
             // ConId is read as a short; any row means a Concept row has ConFicCod equal to the
             // key.
             case 9 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                return;
             // FunId and FicCorrel are read as ints from the first Ficha row with this FicCod.
             case 10 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                return;
             // One key per fetch from the full ordered key list.
             case 11 :
                ((string[]) buf[0])[0] = rslt.getString(1, 6);
                return;
       }
    }

 }

 /// <summary>
 /// Helper for the MASTER data store with no statements: getCursors returns an empty array and
 /// getResults has no cases.
 /// </summary>
 public class tcodigo__master : DataStoreHelperBase, IDataStoreHelper
 {
    public ICursor[] getCursors( )
    {
      cursorDefinitions();
      return new Cursor[]{ };
    }

    /// <summary>
    /// Stays an empty array after the first call, so this helper has no valid cursor numbers.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
      if ( def == null )
      {
         def = new CursorDef[] {
         };
      }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
       }
    }

    public override string getDataStoreName( )
    {
       return "MASTER";
    }

 }

 /// <summary>
 /// Same empty shape as tcodigo__master, for the TELLAVIO_MASTER data store.
 /// </summary>
 public class tcodigo__tellavio_master : DataStoreHelperBase, IDataStoreHelper
 {
    public ICursor[] getCursors( )
    {
      cursorDefinitions();
      return new Cursor[]{ };
    }

    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
      if ( def == null )
      {
         def = new CursorDef[] {
         };
      }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
       }
    }

    public override string getDataStoreName( )
    {
       return "TELLAVIO_MASTER";
    }

 }

}
