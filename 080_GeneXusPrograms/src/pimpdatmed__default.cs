/*
 * Holds the twelve SQL Server statements used to write employees' medical affiliations, medical
 * data and history, and copies their result rows into caller buffers. getCursors builds the
 * statement table once, then wraps each entry in a cursor object. Each entry's position in the
 * returned array is the cursor number the caller opens and later passes to getResults. Selects
 * become ForEachCursor objects, and the inserts, update and deletes become UpdateCursor objects.
 * The table lives in a static field, so every instance shares it after the first build.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The SQL of pimpdatmed: the employees' affiliations (MedAfil), the employee of a number or document,
   /// an affiliation's insert, the employee's medical data and its update, a medical history entry's
   /// insert (MedAnt), the delete of an employee's affiliations and history, and the provider (MedIns) by
   /// id or by description.
   /// </summary>
   public class pimpdatmed__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a new array of new wrapper objects on each call. Position i always wraps def[i],
      /// so reordering either list shifts the cursor numbers that callers and getResults rely on.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new ForEachCursor(def[2])
          ,new UpdateCursor(def[3])
          ,new ForEachCursor(def[4])
          ,new UpdateCursor(def[5])
          ,new UpdateCursor(def[6])
          ,new ForEachCursor(def[7])
          ,new UpdateCursor(def[8])
          ,new UpdateCursor(def[9])
          ,new ForEachCursor(def[10])
          ,new ForEachCursor(def[11])
       };
    }

    /// <summary>
    /// Shared by all instances and assigned only inside cursorDefinitions.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Lazy build: once the array is assigned, later calls skip everything below. Changes to
       // parameter definitions therefore apply only when the table is first built.
       if ( def == null )
       {
          // The first statement takes no parameters and reads every affiliation, ordered by
          // employee and then provider.
          Object[] prmP00672;
          prmP00672 = new Object[] {
          };
          Object[] prmP00673;
          // The lookup value is compared both with the employee id converted to text and with the
          // document number. For example, "123" matches FunId 123 or any row whose FunDocumNr is
          // "123". "0123" cannot match FunId 123, because the conversion yields "123" without
          // leading zeros.
          prmP00673 = new Object[] {
          new ParDef("@AV54Numero",GXType.VarChar,20,0)
          };
          Object[] prmP00674;
          prmP00674 = new Object[] {
          new ParDef("@AV54Numero",GXType.VarChar,20,0)
          };
          Object[] prmP00675;
          // Bound in the order of the INSERT placeholders. Only the notes are marked nullable.
          prmP00675 = new Object[] {
          new ParDef("@FunId",GXType.Int32,9,0) ,
          new ParDef("@MedIId",GXType.Int16,4,0) ,
          new ParDef("@MedANroAfi",GXType.VarChar,30,0) ,
          new ParDef("@MedANotas",GXType.VarChar,250,0){Nullable=true}
          };
          Object[] prmP00676;
          prmP00676 = new Object[] {
          new ParDef("@AV9FunId",GXType.Int32,9,0)
          };
          Object[] prmP00677;
          // FunId comes last because it feeds the WHERE clause after the three SET values. All
          // three medical fields are nullable, and the RH value is a fixed Char of 5.
          prmP00677 = new Object[] {
          new ParDef("@FunMedAvis",GXType.VarChar,250,0){Nullable=true} ,
          new ParDef("@FunMedRH",GXType.Char,5,0){Nullable=true} ,
          new ParDef("@FunMedNota",GXType.VarChar,250,0){Nullable=true} ,
          new ParDef("@FunId",GXType.Int32,9,0)
          };
          Object[] prmP00678;
          prmP00678 = new Object[] {
          new ParDef("@FunId",GXType.Int32,9,0) ,
          new ParDef("@MedAId",GXType.Int16,4,0) ,
          new ParDef("@MedAFec",GXType.Date,8,0) ,
          new ParDef("@MedADesc",GXType.VarChar,250,0)
          };
          Object[] prmP00679;
          prmP00679 = new Object[] {
          new ParDef("@AV54Numero",GXType.VarChar,20,0)
          };
          Object[] prmP006710;
          prmP006710 = new Object[] {
          new ParDef("@AV9FunId",GXType.Int32,9,0)
          };
          Object[] prmP006711;
          prmP006711 = new Object[] {
          new ParDef("@AV9FunId",GXType.Int32,9,0)
          };
          Object[] prmP006712;
          prmP006712 = new Object[] {
          new ParDef("@AV42MedIIdAux",GXType.Int16,4,0)
          };
          Object[] prmP006713;
          prmP006713 = new Object[] {
          new ParDef("@AV16Afiliado",GXType.VarChar,60,0)
          };
          // Reads take WITH (NOLOCK), so they can see uncommitted rows. The exception is P00676:
          // it takes UPDLOCK, so the employee row it reads stays update-locked for the rest of the
          // transaction, ahead of the UPDATE in P00677. Key reads use TOP 1 and pass 1 where
          // multi-row reads pass 100. The provider lookup by description can return several rows
          // in MedIId order.
          def= new CursorDef[] {
             new CursorDef("P00672", "SELECT [FunId], [MedIId] FROM [MedAfil] WITH (NOLOCK) ORDER BY [FunId], [MedIId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00672,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P00673", "SELECT [FunDocumNr], [FunId] FROM [Funciona] WITH (NOLOCK) WHERE (CONVERT(VARCHAR, [FunId]) = @AV54Numero) or ([FunDocumNr] = @AV54Numero) ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00673,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P00674", "SELECT [FunDocumNr], [FunId] FROM [Funciona] WITH (NOLOCK) WHERE (CONVERT(VARCHAR, [FunId]) = @AV54Numero) or ([FunDocumNr] = @AV54Numero) ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00674,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P00675", "INSERT INTO [MedAfil]([FunId], [MedIId], [MedANroAfi], [MedANotas]) VALUES(@FunId, @MedIId, @MedANroAfi, @MedANotas)", GxErrorMask.GX_NOMASK,prmP00675)
            ,new CursorDef("P00676", "SELECT TOP 1 [FunId], [FunMedAvis], [FunMedRH], [FunMedNota] FROM [Funciona] WITH (UPDLOCK) WHERE [FunId] = @AV9FunId ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00676,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P00677", "UPDATE [Funciona] SET [FunMedAvis]=@FunMedAvis, [FunMedRH]=@FunMedRH, [FunMedNota]=@FunMedNota  WHERE [FunId] = @FunId", GxErrorMask.GX_NOMASK,prmP00677)
            ,new CursorDef("P00678", "INSERT INTO [MedAnt]([FunId], [MedAId], [MedAFec], [MedADesc]) VALUES(@FunId, @MedAId, @MedAFec, @MedADesc)", GxErrorMask.GX_NOMASK,prmP00678)
            ,new CursorDef("P00679", "SELECT [FunDocumNr], [FunId] FROM [Funciona] WITH (NOLOCK) WHERE (CONVERT(VARCHAR, [FunId]) = @AV54Numero) or ([FunDocumNr] = @AV54Numero) ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00679,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P006710", "DELETE FROM [MedAfil]  WHERE [FunId] = @AV9FunId", GxErrorMask.GX_NOMASK,prmP006710)
            ,new CursorDef("P006711", "DELETE FROM [MedAnt]  WHERE [FunId] = @AV9FunId", GxErrorMask.GX_NOMASK,prmP006711)
            ,new CursorDef("P006712", "SELECT TOP 1 [MedIId], [MedIDesc] FROM [MedIns] WITH (NOLOCK) WHERE [MedIId] = @AV42MedIIdAux ORDER BY [MedIId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006712,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P006713", "SELECT [MedIDesc], [MedIId] FROM [MedIns] WITH (NOLOCK) WHERE [MedIDesc] = @AV16Afiliado ORDER BY [MedIId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006713,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row of a select cursor into buf. Each slot is a one-element typed array
    /// owned by the caller, and a slot of the wrong array type makes the cast throw
    /// InvalidCastException. Cursor numbers 3, 5, 6, 8 and 9 belong to writes, have no case, and
    /// leave buf untouched.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Affiliation row: FunId into buf[0] and the provider id into buf[1], with no null
             // flags because neither column is read as nullable.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                return;
             // Cursors 1, 2 and 7 run the same employee lookup and share one layout: the document
             // number read to 20 characters, its null flag, then FunId. The flag lets the caller
             // tell a null FunDocumNr from an empty one.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20) ;
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((int[]) buf[2])[0] = rslt.getInt(2) ;
                return;
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20) ;
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((int[]) buf[2])[0] = rslt.getInt(2) ;
                return;
             // The row locked by P00676: FunId first, then each medical field followed by its own
             // null flag in the next slot. The caller therefore needs seven arrays here.
             case 4 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 5) ;
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((string[]) buf[5])[0] = rslt.getVarchar(4) ;
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                return;
             case 7 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20) ;
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((int[]) buf[2])[0] = rslt.getInt(2) ;
                return;
             // The two provider reads return the same columns in opposite order. The id is in
             // buf[0] for cursor 10 but in buf[1] for cursor 11.
             case 10 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
                return;
             case 11 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                return;
       }
    }

 }

}
