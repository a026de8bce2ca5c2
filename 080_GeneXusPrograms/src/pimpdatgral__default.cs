/*
 * Holds the SQL of an employee data procedure and copies fetched rows into the caller's buffers.
 * getCursors exposes seven cursors in a fixed index order: reading cursors at 0, 1, 5 and 6, and
 * writing cursors at 2, 3 and 4. Callers address them by index and pass parameters in each ParDef
 * list's order. Cursors 0 and 1 find employees whose id or document number equals a given text,
 * and cursor 1 also fetches the fields that cursor 4 rewrites. getResults fills buffers only for
 * the reading cursors, each nullable column followed by its null flag.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The SQL of pimpdatgral: the employee of a number or document (with its general data and the
   /// department and country of its localities), the localities' and the employee's update, and the
   /// locality by id or by name.
   /// </summary>
   public class pimpdatgral__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Each cursor's position in this array is the index the calling procedure uses, and it
      /// matches the def order.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new UpdateCursor(def[2])
          ,new UpdateCursor(def[3])
          ,new UpdateCursor(def[4])
          ,new ForEachCursor(def[5])
          ,new ForEachCursor(def[6])
       };
    }

    /// <summary>
    /// Static and built once, on the first getCursors call, then shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP005Z2;
          // Cursors 0 and 1 take the same single text parameter, which the SQL compares both with
          // the id converted to text and with the document number.
          prmP005Z2 = new Object[] {
          new ParDef("@AV56Numero",GXType.VarChar,20,0)
          };
          Object[] prmP005Z3;
          prmP005Z3 = new Object[] {
          new ParDef("@AV56Numero",GXType.VarChar,20,0)
          };
          Object[] prmP005Z4;
          // The locality updates take department and country first and the locality id last,
          // following the SET and WHERE order of the statement.
          prmP005Z4 = new Object[] {
          new ParDef("@DptId",GXType.Int16,4,0) ,
          new ParDef("@PaiId",GXType.Char,3,0) ,
          new ParDef("@LclId",GXType.Int32,6,0){Nullable=true}
          };
          Object[] prmP005Z5;
          prmP005Z5 = new Object[] {
          new ParDef("@DptId",GXType.Int16,4,0) ,
          new ParDef("@PaiId",GXType.Char,3,0) ,
          new ParDef("@LclId",GXType.Int32,6,0){Nullable=true}
          };
          Object[] prmP005Z6;
          // Sixteen SET values in column order, then FunId for the WHERE; all accept NULL except
          // FunCelular, FunApeNom and FunId.
          prmP005Z6 = new Object[] {
          new ParDef("@FunNom1",GXType.VarChar,30,0){Nullable=true} ,
          new ParDef("@FunNom2",GXType.VarChar,30,0){Nullable=true} ,
          new ParDef("@FunApe1",GXType.VarChar,30,0){Nullable=true} ,
          new ParDef("@FunApe2",GXType.VarChar,30,0){Nullable=true} ,
          new ParDef("@FunSexo",GXType.Char,1,0){Nullable=true} ,
          new ParDef("@FunNaciona",GXType.VarChar,30,0){Nullable=true} ,
          new ParDef("@FunEstCivi",GXType.Char,1,0){Nullable=true} ,
          new ParDef("@FunDomici3",GXType.VarChar,60,0){Nullable=true} ,
          new ParDef("@LclDomId",GXType.Int32,6,0){Nullable=true} ,
          new ParDef("@FunCp",GXType.Int32,6,0){Nullable=true} ,
          new ParDef("@FunTelef",GXType.VarChar,30,0){Nullable=true} ,
          new ParDef("@FunEmail",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@FunNacim",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@LclNacId",GXType.Int32,6,0){Nullable=true} ,
          new ParDef("@FunCelular",GXType.VarChar,30,0) ,
          new ParDef("@FunApeNom",GXType.VarChar,100,0) ,
          new ParDef("@FunId",GXType.Int32,9,0)
          };
          Object[] prmP005Z7;
          prmP005Z7 = new Object[] {
          new ParDef("@AV41LclIdAux",GXType.Int32,6,0)
          };
          Object[] prmP005Z8;
          prmP005Z8 = new Object[] {
          new ParDef("@AV42Localidad",GXType.VarChar,60,0)
          };
          // Cursor 0 reads only id and document: for the text 123 it returns FunId 123 and any
          // employee whose FunDocumNr is 123, ordered by FunId. Cursor 1 reads the same rows with
          // UPDLOCK, holding update locks on them for the transaction. Its LEFT JOINs to Localida
          // keep employees without a domicile or birth locality, giving them NULL department and
          // country. Cursors 2 and 3 share one statement under two indexes. Cursor 5 reads one
          // locality by id, and cursor 6 every locality with a given name, in id order.
          def= new CursorDef[] {
             new CursorDef("P005Z2", "SELECT [FunDocumNr], [FunId] FROM [Funciona] WITH (NOLOCK) WHERE (CONVERT(VARCHAR, [FunId]) = @AV56Numero) or ([FunDocumNr] = @AV56Numero) ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005Z2,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P005Z3", "SELECT T1.[FunDocumNr], T1.[FunId], T1.[FunNom1], T1.[FunNom2], T1.[FunApe1], T1.[FunApe2], T1.[FunSexo], T1.[FunNaciona], T1.[FunEstCivi], T1.[FunDomici3], T1.[LclDomId] AS LclDomId, T2.[DptId] AS DptDomId, T2.[PaiId] AS PaiDomId, T1.[FunCp], T1.[FunTelef], T1.[FunEmail], T1.[FunNacim], T1.[LclNacId] AS LclNacId, T3.[DptId] AS DptNacId, T3.[PaiId] AS PaiNacId, T1.[FunCelular], T1.[FunApeNom] FROM (([Funciona] T1 WITH (UPDLOCK) LEFT JOIN [Localida] T2 WITH (NOLOCK) ON T2.[LclId] = T1.[LclDomId]) LEFT JOIN [Localida] T3 WITH (NOLOCK) ON T3.[LclId] = T1.[LclNacId]) WHERE (CONVERT(VARCHAR, T1.[FunId]) = @AV56Numero) or (T1.[FunDocumNr] = @AV56Numero) ORDER BY T1.[FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005Z3,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P005Z4", "UPDATE [Localida] SET [DptId]=@DptId, [PaiId]=@PaiId  WHERE [LclId] = @LclId", GxErrorMask.GX_NOMASK,prmP005Z4)
            ,new CursorDef("P005Z5", "UPDATE [Localida] SET [DptId]=@DptId, [PaiId]=@PaiId  WHERE [LclId] = @LclId", GxErrorMask.GX_NOMASK,prmP005Z5)
            ,new CursorDef("P005Z6", "UPDATE [Funciona] SET [FunNom1]=@FunNom1, [FunNom2]=@FunNom2, [FunApe1]=@FunApe1, [FunApe2]=@FunApe2, [FunSexo]=@FunSexo, [FunNaciona]=@FunNaciona, [FunEstCivi]=@FunEstCivi, [FunDomici3]=@FunDomici3, [LclDomId]=@LclDomId, [FunCp]=@FunCp, [FunTelef]=@FunTelef, [FunEmail]=@FunEmail, [FunNacim]=@FunNacim, [LclNacId]=@LclNacId, [FunCelular]=@FunCelular, [FunApeNom]=@FunApeNom  WHERE [FunId] = @FunId", GxErrorMask.GX_NOMASK,prmP005Z6)
            ,new CursorDef("P005Z7", "SELECT TOP 1 [LclId], [PaiId], [DptId] FROM [Localida] WITH (NOLOCK) WHERE [LclId] = @AV41LclIdAux ORDER BY [LclId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005Z7,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P005Z8", "SELECT [LclNom], [LclId], [PaiId], [DptId] FROM [Localida] WITH (NOLOCK) WHERE [LclNom] = @AV42Localidad ORDER BY [LclId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005Z8,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Only the reading cursors have a case; indexes 2 to 4 are updates and match no case.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The document number is nullable, so its flag takes buf 1 and the id moves to buf 2.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20) ;
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((int[]) buf[2])[0] = rslt.getInt(2) ;
                return;
             // Buffer indexes run ahead of column numbers because each nullable column adds a flag
             // after it. Column 11, LclDomId, lands in buf 19 with its flag in buf 20, and column
             // 12, the domicile department, lands in buf 21 with no flag, for 37 buffers in all.
             // FunSexo and FunEstCivi are read as one-character strings and FunNacim as a date.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20) ;
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((int[]) buf[2])[0] = rslt.getInt(2) ;
                ((string[]) buf[3])[0] = rslt.getVarchar(3) ;
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((string[]) buf[5])[0] = rslt.getVarchar(4) ;
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((string[]) buf[7])[0] = rslt.getVarchar(5) ;
                ((bool[]) buf[8])[0] = rslt.wasNull(5);
                ((string[]) buf[9])[0] = rslt.getVarchar(6) ;
                ((bool[]) buf[10])[0] = rslt.wasNull(6);
                ((string[]) buf[11])[0] = rslt.getString(7, 1) ;
                ((bool[]) buf[12])[0] = rslt.wasNull(7);
                ((string[]) buf[13])[0] = rslt.getVarchar(8) ;
                ((bool[]) buf[14])[0] = rslt.wasNull(8);
                ((string[]) buf[15])[0] = rslt.getString(9, 1) ;
                ((bool[]) buf[16])[0] = rslt.wasNull(9);
                ((string[]) buf[17])[0] = rslt.getVarchar(10) ;
                ((bool[]) buf[18])[0] = rslt.wasNull(10);
                ((int[]) buf[19])[0] = rslt.getInt(11) ;
                ((bool[]) buf[20])[0] = rslt.wasNull(11);
                ((short[]) buf[21])[0] = rslt.getShort(12) ;
                ((string[]) buf[22])[0] = rslt.getString(13, 3) ;
                ((int[]) buf[23])[0] = rslt.getInt(14) ;
                ((bool[]) buf[24])[0] = rslt.wasNull(14);
                ((string[]) buf[25])[0] = rslt.getVarchar(15) ;
                ((bool[]) buf[26])[0] = rslt.wasNull(15);
                ((string[]) buf[27])[0] = rslt.getVarchar(16) ;
                ((bool[]) buf[28])[0] = rslt.wasNull(16);
                ((DateTime[]) buf[29])[0] = rslt.getGXDate(17) ;
                ((bool[]) buf[30])[0] = rslt.wasNull(17);
                ((int[]) buf[31])[0] = rslt.getInt(18) ;
                ((bool[]) buf[32])[0] = rslt.wasNull(18);
                ((short[]) buf[33])[0] = rslt.getShort(19) ;
                ((string[]) buf[34])[0] = rslt.getString(20, 3) ;
                ((string[]) buf[35])[0] = rslt.getVarchar(21) ;
                ((string[]) buf[36])[0] = rslt.getVarchar(22) ;
                return;
             // Locality by id: the id, the country as a 3-character string, and the department, in
             // buf 0 to 2.
             case 5 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 3) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                return;
             // Locality by name: the name first, then id, country and department; the name may
             // match several rows, and each is read the same way.
             case 6 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                ((string[]) buf[2])[0] = rslt.getString(3, 3) ;
                ((short[]) buf[3])[0] = rslt.getShort(4) ;
                return;
       }
    }

 }

}
