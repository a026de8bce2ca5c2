/*
 * Defines the seven SQL statements used to write employees' family members, and decodes their
 * rows. Cursors 0, 1 and 3 find the employee from a number or document. Cursor 2 inserts a
 * Familiar row, and cursor 4 deletes all of an employee's family rows. Cursors 5 and 6 resolve a
 * family tie in Parentes by id or by description. getCursors builds the shared static table once
 * and wraps entry i at position i, and getResults fills the caller's one-element arrays for the
 * selects.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The SQL of pimpfamiliar: the employee of a number or document, a family member's insert, the
   /// delete of an employee's family, and the family tie by id or by description (Parentes).
   /// </summary>
   public class pimpfamiliar__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Positions 2 and 4 are the update cursors; the rest are selects, and each position is the
      /// cursor number used in getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new UpdateCursor(def[2])
          ,new ForEachCursor(def[3])
          ,new UpdateCursor(def[4])
          ,new ForEachCursor(def[5])
          ,new ForEachCursor(def[6])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The table is created only while def is still null; every later call reuses it.
       if ( def == null )
       {
          Object[] prmP00622;
          // The number matches FunId converted to text or FunDocumNr. For example, "900" can
          // return both employee 900 and an employee whose document number is "900", in FunId
          // order.
          prmP00622 = new Object[] {
          new ParDef("@AV41Numero",GXType.VarChar,20,0)
          };
          Object[] prmP00623;
          prmP00623 = new Object[] {
          new ParDef("@AV41Numero",GXType.VarChar,20,0)
          };
          Object[] prmP00624;
          // Ten values in INSERT order; only FunId, FamId and FamNom are required. Birth day,
          // month and year are separate nullable columns, so a date can be stored with parts
          // missing, for example year 1980 with a null day and month.
          prmP00624 = new Object[] {
          new ParDef("@FunId",GXType.Int32,9,0) ,
          new ParDef("@FamId",GXType.Int16,4,0) ,
          new ParDef("@FamNom",GXType.VarChar,60,0) ,
          new ParDef("@FamPrtId",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@FamNacDia",GXType.Int16,2,0){Nullable=true} ,
          new ParDef("@FamNacMes",GXType.Int16,2,0){Nullable=true} ,
          new ParDef("@FamNacAnio",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@FamNotas",GXType.VarChar,250,0){Nullable=true} ,
          new ParDef("@FamEmpresa",GXType.VarChar,60,0){Nullable=true} ,
          new ParDef("@FamCargo",GXType.VarChar,60,0){Nullable=true}
          };
          Object[] prmP00625;
          prmP00625 = new Object[] {
          new ParDef("@AV41Numero",GXType.VarChar,20,0)
          };
          Object[] prmP00626;
          prmP00626 = new Object[] {
          new ParDef("@AV9FunId",GXType.Int32,9,0)
          };
          Object[] prmP00627;
          prmP00627 = new Object[] {
          new ParDef("@AV30PrtIdAux",GXType.Int16,4,0)
          };
          Object[] prmP00628;
          // The tie description is bound as VarChar(30).
          prmP00628 = new Object[] {
          new ParDef("@AV33VincFamiliar",GXType.VarChar,30,0)
          };
          // Reads use NOLOCK. The tie by id is a TOP 1 read, while the tie by description returns
          // every matching row ordered by PrtId.
          def= new CursorDef[] {
             new CursorDef("P00622", "SELECT [FunDocumNr], [FunId] FROM [Funciona] WITH (NOLOCK) WHERE (CONVERT(VARCHAR, [FunId]) = @AV41Numero) or ([FunDocumNr] = @AV41Numero) ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00622,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P00623", "SELECT [FunDocumNr], [FunId] FROM [Funciona] WITH (NOLOCK) WHERE (CONVERT(VARCHAR, [FunId]) = @AV41Numero) or ([FunDocumNr] = @AV41Numero) ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00623,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P00624", "INSERT INTO [Familiar]([FunId], [FamId], [FamNom], [FamPrtId], [FamNacDia], [FamNacMes], [FamNacAnio], [FamNotas], [FamEmpresa], [FamCargo]) VALUES(@FunId, @FamId, @FamNom, @FamPrtId, @FamNacDia, @FamNacMes, @FamNacAnio, @FamNotas, @FamEmpresa, @FamCargo)", GxErrorMask.GX_NOMASK,prmP00624)
            ,new CursorDef("P00625", "SELECT [FunDocumNr], [FunId] FROM [Funciona] WITH (NOLOCK) WHERE (CONVERT(VARCHAR, [FunId]) = @AV41Numero) or ([FunDocumNr] = @AV41Numero) ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00625,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P00626", "DELETE FROM [Familiar]  WHERE [FunId] = @AV9FunId", GxErrorMask.GX_NOMASK,prmP00626)
            ,new CursorDef("P00627", "SELECT TOP 1 [PrtId] FROM [Parentes] WITH (NOLOCK) WHERE [PrtId] = @AV30PrtIdAux ORDER BY [PrtId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00627,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P00628", "SELECT [PrtDes], [PrtId] FROM [Parentes] WITH (NOLOCK) WHERE [PrtDes] = @AV33VincFamiliar ORDER BY [PrtId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00628,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Only select cursors have a case here; for 2, 4 or any unknown number, buf is left as it was.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Employee lookup layout, shared by cases 1 and 3: document number to 20 characters,
             // its null flag, then FunId.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20) ;
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((int[]) buf[2])[0] = rslt.getInt(2) ;
                return;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20) ;
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((int[]) buf[2])[0] = rslt.getInt(2) ;
                return;
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20) ;
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((int[]) buf[2])[0] = rslt.getInt(2) ;
                return;
             // The tie by id returns only PrtId, so a row coming back just confirms the tie
             // exists.
             case 5 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                return;
             // Tie by description: the description in buf[0] and the id in buf[1]. Several ties
             // with the same text arrive in PrtId order.
             case 6 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                return;
       }
    }

 }

}
