/*
 * Defines the nine SQL statements used to write employees' documents, and decodes their rows.
 * Cursors 0, 1 and 3 run the employee lookup. Cursor 2 inserts one Document row, and cursor 4
 * deletes every Document row of an employee. Cursors 5 to 8 resolve a document type or country
 * either by key or by its text. getCursors builds the shared static table once and wraps each
 * entry by position, and getResults fills the caller's one-element arrays for the select cursors
 * only.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The SQL of pimpdocum: the employee of a number or document, a document's insert, the delete of an
   /// employee's documents, the document type by id or by description and the country by code or by name.
   /// </summary>
   public class pimpdocum__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Position in the returned array equals the def index and the case number in getResults.
      /// Only positions 2 and 4 are UpdateCursor objects, matching the insert and the delete.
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
          ,new ForEachCursor(def[7])
          ,new ForEachCursor(def[8])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Built on the first call and then reused by every instance.
       if ( def == null )
       {
          Object[] prmP00612;
          // A value such as "4501" finds the employee whose id is 4501 or whose document number is
          // "4501". Both kinds of match can come back, ordered by FunId.
          prmP00612 = new Object[] {
          new ParDef("@AV46Numero",GXType.VarChar,20,0)
          };
          Object[] prmP00613;
          prmP00613 = new Object[] {
          new ParDef("@AV46Numero",GXType.VarChar,20,0)
          };
          Object[] prmP00614;
          // Eight values in INSERT order. Country, category and expiry date are nullable, while
          // DocControl is a required single character.
          prmP00614 = new Object[] {
          new ParDef("@FunId",GXType.Int32,9,0) ,
          new ParDef("@DocId",GXType.Int16,4,0) ,
          new ParDef("@TDocId",GXType.Int16,4,0) ,
          new ParDef("@PaiDocId",GXType.Char,3,0){Nullable=true} ,
          new ParDef("@DocNro",GXType.VarChar,30,0) ,
          new ParDef("@DocCat",GXType.VarChar,20,0){Nullable=true} ,
          new ParDef("@DocVto",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@DocControl",GXType.Char,1,0)
          };
          Object[] prmP00615;
          prmP00615 = new Object[] {
          new ParDef("@AV46Numero",GXType.VarChar,20,0)
          };
          Object[] prmP00616;
          prmP00616 = new Object[] {
          new ParDef("@AV9FunId",GXType.Int32,9,0)
          };
          Object[] prmP00617;
          prmP00617 = new Object[] {
          new ParDef("@AV39TDocIdAux",GXType.Int16,4,0)
          };
          Object[] prmP00618;
          prmP00618 = new Object[] {
          new ParDef("@AV40TipoDocumento",GXType.VarChar,40,0)
          };
          Object[] prmP00619;
          // The same country variable is bound as Char(3) for the code lookup and as VarChar(40)
          // for the name lookup, so one input can be tried both as a code and as a name.
          prmP00619 = new Object[] {
          new ParDef("@AV35Pais",GXType.Char,3,0)
          };
          Object[] prmP006110;
          prmP006110 = new Object[] {
          new ParDef("@AV35Pais",GXType.VarChar,40,0)
          };
          // Every read uses NOLOCK. Key reads take TOP 1, while text reads can return several rows
          // ordered by key, since nothing here makes a description unique.
          def= new CursorDef[] {
             new CursorDef("P00612", "SELECT [FunDocumNr], [FunId] FROM [Funciona] WITH (NOLOCK) WHERE (CONVERT(VARCHAR, [FunId]) = @AV46Numero) or ([FunDocumNr] = @AV46Numero) ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00612,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P00613", "SELECT [FunDocumNr], [FunId] FROM [Funciona] WITH (NOLOCK) WHERE (CONVERT(VARCHAR, [FunId]) = @AV46Numero) or ([FunDocumNr] = @AV46Numero) ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00613,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P00614", "INSERT INTO [Document]([FunId], [DocId], [TDocId], [PaiDocId], [DocNro], [DocCat], [DocVto], [DocControl]) VALUES(@FunId, @DocId, @TDocId, @PaiDocId, @DocNro, @DocCat, @DocVto, @DocControl)", GxErrorMask.GX_NOMASK,prmP00614)
            ,new CursorDef("P00615", "SELECT [FunDocumNr], [FunId] FROM [Funciona] WITH (NOLOCK) WHERE (CONVERT(VARCHAR, [FunId]) = @AV46Numero) or ([FunDocumNr] = @AV46Numero) ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00615,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P00616", "DELETE FROM [Document]  WHERE [FunId] = @AV9FunId", GxErrorMask.GX_NOMASK,prmP00616)
            ,new CursorDef("P00617", "SELECT TOP 1 [TDocId], [TDocObl], [TDocVto] FROM [TipDocum] WITH (NOLOCK) WHERE [TDocId] = @AV39TDocIdAux ORDER BY [TDocId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00617,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P00618", "SELECT [TDocDes], [TDocId], [TDocObl], [TDocVto] FROM [TipDocum] WITH (NOLOCK) WHERE [TDocDes] = @AV40TipoDocumento ORDER BY [TDocId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00618,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P00619", "SELECT TOP 1 [PaiId] FROM [Pais] WITH (NOLOCK) WHERE [PaiId] = @AV35Pais ORDER BY [PaiId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00619,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P006110", "SELECT [PaiNom], [PaiId] FROM [Pais] WITH (NOLOCK) WHERE [PaiNom] = @AV35Pais ORDER BY [PaiId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006110,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Writes only the columns of the current row. Cursors 2 and 4 have no case, and any number
    /// outside the switch returns without touching buf.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The document number is nullable, so buf[1] carries its null flag and FunId moves to
             // buf[2].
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
             // Document type by id: the id, TDocObl read as a short, and TDocVto read as one
             // character.
             case 5 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((string[]) buf[2])[0] = rslt.getString(3, 1) ;
                return;
             // Same type by description, with the description placed in buf[0]. Every other column
             // therefore sits one slot later than in case 5.
             case 6 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                ((string[]) buf[3])[0] = rslt.getString(4, 1) ;
                return;
             // Country by code returns only the code, so a row coming back just confirms that it
             // exists.
             case 7 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3) ;
                return;
             // Country by name: the name first, then the three-character code.
             case 8 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 3) ;
                return;
       }
    }

 }

}
