/*
 * Holds the SQL Server commands behind a procedure that reads, inserts and deletes Departam rows,
 * and that checks Localida and Pais. cursorDefinitions builds one static table of seven commands
 * with their parameter definitions. getCursors wraps each command in a cursor object. getResults
 * copies columns of a fetched row into the caller's buffers. A single index links all three, so
 * entry n in def, cmd[n] and case n in getResults must describe the same statement.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
    using GeneXus.Data.NTier.ADO;
using GeneXus;
using GeneXus.Application;
    using System.Data.Common;
namespace GeneXus.Programs {
   public class pimpdepartamento__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Indices 1 and 3 are the INSERT and DELETE, so they get UpdateCursor. The other five are
         // SELECTs and get ForEachCursor.
         Cursor[] cmd = new Cursor[7] ;
         cmd[0] = new ForEachCursor(def[0])
         ;
         cmd[1] = new UpdateCursor(def[1])
         ;
         cmd[2] = new ForEachCursor(def[2])
         ;
         cmd[3] = new UpdateCursor(def[3])
         ;
         cmd[4] = new ForEachCursor(def[4])
         ;
         cmd[5] = new ForEachCursor(def[5])
         ;
         cmd[6] = new ForEachCursor(def[6])
         ;
         return cmd ;
      }

      /// <summary>
      /// Being static, the array is shared by every instance and is filled once by
      /// cursorDefinitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The null check means only the first call builds the definitions, and later calls reuse
         // them.
         if ( def == null )
         {
            Object[] prmP00652;
            // Each ParDef must match its @placeholder in name and in type and length. For example,
            // PaiId as Char of 2 matches the width of 2 that getResults uses when it reads PaiId
            // back.
            prmP00652 = new Object[] {
            new ParDef("@AV9DptId",GXType.Int16,3,0)
            };
            Object[] prmP00653;
            prmP00653 = new Object[] {
            new ParDef("@PaiId",GXType.Char,2,0) ,
            new ParDef("@DptId",GXType.Int16,3,0) ,
            new ParDef("@DptNom",GXType.Char,30,0)
            };
            Object[] prmP00654;
            prmP00654 = new Object[] {
            };
            Object[] prmP00655;
            prmP00655 = new Object[] {
            new ParDef("@PaiId",GXType.Char,2,0) ,
            new ParDef("@DptId",GXType.Int16,3,0)
            };
            Object[] prmP00656;
            prmP00656 = new Object[] {
            new ParDef("@AV9DptId",GXType.Int16,3,0)
            };
            Object[] prmP00657;
            prmP00657 = new Object[] {
            new ParDef("@AV30Pais",GXType.Char,50,0)
            };
            Object[] prmP00658;
            prmP00658 = new Object[] {
            new ParDef("@AV30Pais",GXType.Char,50,0)
            };
            // P00654 is the only statement with the third argument set to true and the only one
            // using UPDLOCK. The PaiId and DptId it returns are the two parameters P00655 deletes
            // by. P00657 and P00658 take the same @AV30Pais value: the first compares it with the
            // PaiId key, the second with the PaiNom name.
            def= new CursorDef[] {
                new CursorDef("P00652", "SELECT [DptId], [PaiId] FROM [Departam] WITH (NOLOCK) WHERE [DptId] = @AV9DptId ORDER BY [PaiId], [DptId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00652,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("P00653", "INSERT INTO [Departam]([PaiId], [DptId], [DptNom]) VALUES(@PaiId, @DptId, @DptNom)", GxErrorMask.GX_NOMASK,prmP00653)
                ,new CursorDef("P00654", "SELECT [DptId], [DptNom], [PaiId] FROM [Departam] WITH (UPDLOCK) ORDER BY [PaiId], [DptId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00654,1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("P00655", "DELETE FROM [Departam]  WHERE [PaiId] = @PaiId AND [DptId] = @DptId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00655)
                ,new CursorDef("P00656", "SELECT TOP 1 [DptId], [LclId] FROM [Localida] WITH (NOLOCK) WHERE [DptId] = @AV9DptId ORDER BY [LclId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00656,1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("P00657", "SELECT [PaiId] FROM [Pais] WITH (NOLOCK) WHERE [PaiId] = @AV30Pais ORDER BY [PaiId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00657,1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("P00658", "SELECT [PaiNom], [PaiId] FROM [Pais] WITH (NOLOCK) WHERE [PaiNom] = @AV30Pais ORDER BY [PaiId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00658,100, GxCacheFrequency.OFF ,false,false )
             };
         }
      }

      /// <summary>
      /// rslt columns are 1-based, in SELECT order, and each buf slot is a one-element array
      /// written at [0]. For example, cursor 2 selects DptId, DptNom, PaiId, so column 2 goes to
      /// buf[1] as a 30-character string.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  return;
               // No cases exist for indices 1 and 3, since those statements return no rows.
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((string[]) buf[2])[0] = rslt.getString(3, 2);
                  return;
               // LclId is read as an int, while DptId is read as a short.
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 2);
                  return;
               // PaiNom is read with width 50, the same length declared for the @AV30Pais
               // parameter.
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  return;
      }
   }

}

}
