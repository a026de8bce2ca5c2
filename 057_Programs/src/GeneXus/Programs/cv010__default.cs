/*
 * Holds the database statements for one program: the first inserts a name into EscEvGlo and reads
 * back the new identity value, and the other five insert a four-column row into EscEvGl1 using the
 * same SQL text. getCursors builds the definitions on first use and wraps each one in a cursor
 * object. getResults copies the single returned column of the first statement into the caller's
 * buffer.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using System;
using GeneXus.Programs;
namespace GeneXus.Programs {
public class cv010__default : DataStoreHelperBase, IDataStoreHelper
{
  /// <summary>
  /// Static, so every instance shares the definitions; it stays null until the first getCursors
  /// call fills it.
  /// </summary>
  private static CursorDef[] def;

  public ICursor[] getCursors( )
  {
     cursorDefinitions();
     // Array positions match the def indices; only index 0 is a ForEachCursor because its
     // statement ends with SELECT SCOPE_IDENTITY() and so returns a row, while the others just
     // execute.
     return new Cursor[] {  new ForEachCursor(def[0])
     ,new UpdateCursor(def[1])
     ,new UpdateCursor(def[2])
     ,new UpdateCursor(def[3])
     ,new UpdateCursor(def[4])
     ,new UpdateCursor(def[5])
    };
  }

  private void cursorDefinitions( )
  {
    // The null check means the definitions are built on the first call only and are reused by
    // later calls.
    if ( def == null )
    {
       Object[] prmP00C72;
       prmP00C72 = new Object[] {
       new ParDef("@EEGNom",GXType.NChar,30,0)
       };
       Object[] prmP00C73;
       prmP00C73 = new Object[] {
       new ParDef("@EEGId",GXType.Int16,4,0) ,
       new ParDef("@EEGId1",GXType.Int16,2,0) ,
       new ParDef("@EEGDesc",GXType.NChar,30,0) ,
       new ParDef("@EEGPostula",GXType.Int16,1,0)
       };
       Object[] prmP00C74;
       prmP00C74 = new Object[] {
       new ParDef("@EEGId",GXType.Int16,4,0) ,
       new ParDef("@EEGId1",GXType.Int16,2,0) ,
       new ParDef("@EEGDesc",GXType.NChar,30,0) ,
       new ParDef("@EEGPostula",GXType.Int16,1,0)
       };
       Object[] prmP00C75;
       prmP00C75 = new Object[] {
       new ParDef("@EEGId",GXType.Int16,4,0) ,
       new ParDef("@EEGId1",GXType.Int16,2,0) ,
       new ParDef("@EEGDesc",GXType.NChar,30,0) ,
       new ParDef("@EEGPostula",GXType.Int16,1,0)
       };
       Object[] prmP00C76;
       prmP00C76 = new Object[] {
       new ParDef("@EEGId",GXType.Int16,4,0) ,
       new ParDef("@EEGId1",GXType.Int16,2,0) ,
       new ParDef("@EEGDesc",GXType.NChar,30,0) ,
       new ParDef("@EEGPostula",GXType.Int16,1,0)
       };
       Object[] prmP00C77;
       prmP00C77 = new Object[] {
       new ParDef("@EEGId",GXType.Int16,4,0) ,
       new ParDef("@EEGId1",GXType.Int16,2,0) ,
       new ParDef("@EEGDesc",GXType.NChar,30,0) ,
       new ParDef("@EEGPostula",GXType.Int16,1,0)
       };
       // Entry order gives the cursor numbers that getCursors and getResults rely on.
       def = new CursorDef[] {
           new CursorDef("P00C72", "INSERT INTO [EscEvGlo]([EEGNom]) VALUES(@EEGNom); SELECT SCOPE_IDENTITY()", GxErrorMask.GX_NOMASK, prmP00C72)
          ,new CursorDef("P00C73", "INSERT INTO [EscEvGl1]([EEGId], [EEGId1], [EEGDesc], [EEGPostula]) VALUES(@EEGId, @EEGId1, @EEGDesc, @EEGPostula)", GxErrorMask.GX_NOMASK, prmP00C73)
          ,new CursorDef("P00C74", "INSERT INTO [EscEvGl1]([EEGId], [EEGId1], [EEGDesc], [EEGPostula]) VALUES(@EEGId, @EEGId1, @EEGDesc, @EEGPostula)", GxErrorMask.GX_NOMASK, prmP00C74)
          ,new CursorDef("P00C75", "INSERT INTO [EscEvGl1]([EEGId], [EEGId1], [EEGDesc], [EEGPostula]) VALUES(@EEGId, @EEGId1, @EEGDesc, @EEGPostula)", GxErrorMask.GX_NOMASK, prmP00C75)
          ,new CursorDef("P00C76", "INSERT INTO [EscEvGl1]([EEGId], [EEGId1], [EEGDesc], [EEGPostula]) VALUES(@EEGId, @EEGId1, @EEGDesc, @EEGPostula)", GxErrorMask.GX_NOMASK, prmP00C76)
          ,new CursorDef("P00C77", "INSERT INTO [EscEvGl1]([EEGId], [EEGId1], [EEGDesc], [EEGPostula]) VALUES(@EEGId, @EEGId1, @EEGDesc, @EEGPostula)", GxErrorMask.GX_NOMASK, prmP00C77)
       };
    }
  }

  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
    // Only cursor 0 returns data; any other number leaves buf unchanged.
    switch ( cursor )
    {
          // Column 1 is the SCOPE_IDENTITY() value, read as a short into the first element of the
          // short array that buf[0] must hold.
          case 0 :
             ((short[]) buf[0])[0] = rslt.getShort(1) ;
             return;
    }
  }

}

}
