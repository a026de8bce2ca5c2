/*
 * Defines the fourteen SQL statements used to write employees' education rows, and decodes their
 * rows. Cursors 0, 1 and 3 find the employee from a number or document. Cursor 2 inserts one
 * Educacio row, and cursor 4 deletes all of an employee's rows. Cursors 5 to 13 check a level,
 * country, area, institution or career, by key or by description. getCursors builds the static def
 * table once and wraps entry i at position i. getResults copies select rows into the caller's
 * one-element arrays.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The SQL of pimpeducacion: the employee of a number or document, an education row's insert, the
   /// delete of an employee's education, and the level, country, area, institution and career by id or
   /// by description.
   /// </summary>
   public class pimpeducacion__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Only positions 2 and 4 are UpdateCursor objects, for the insert and the delete; every
      /// other entry is a select.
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
          ,new ForEachCursor(def[9])
          ,new ForEachCursor(def[10])
          ,new ForEachCursor(def[11])
          ,new ForEachCursor(def[12])
          ,new ForEachCursor(def[13])
       };
    }

    /// <summary>
    /// Shared by every instance; it stays null until the first getCursors call.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Lazy build: after the first assignment this whole block is skipped.
       if ( def == null )
       {
          Object[] prmP00642;
          // The lookup matches either the id as text or the document number. "77" finds FunId 77
          // and also any employee whose FunDocumNr is "77", in FunId order.
          prmP00642 = new Object[] {
          new ParDef("@AV63Numero",GXType.VarChar,20,0)
          };
          Object[] prmP00643;
          prmP00643 = new Object[] {
          new ParDef("@AV63Numero",GXType.VarChar,20,0)
          };
          Object[] prmP00644;
          // Seventeen values in INSERT order. The institution and the career are each stored as
          // both id and description: the institution pair is required, while the career pair is
          // nullable. EdCompl and EdUltAprTi are required single characters, and the years,
          // counts, notes, area and country are nullable.
          prmP00644 = new Object[] {
          new ParDef("@EdId",GXType.Int32,6,0) ,
          new ParDef("@FunId",GXType.Int32,9,0) ,
          new ParDef("@NiId",GXType.Int32,6,0) ,
          new ParDef("@InsId",GXType.VarChar,10,0) ,
          new ParDef("@EduInsDesc",GXType.VarChar,60,0) ,
          new ParDef("@CarrId",GXType.VarChar,10,0){Nullable=true} ,
          new ParDef("@EduCarrDes",GXType.VarChar,60,0){Nullable=true} ,
          new ParDef("@EdInicio",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@EdFinaliza",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@EdCompl",GXType.Char,1,0) ,
          new ParDef("@EdUltAprob",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@EdCargaHor",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@EdObservac",GXType.VarChar,250,0){Nullable=true} ,
          new ParDef("@ArId",GXType.Int32,6,0){Nullable=true} ,
          new ParDef("@EdCntMatAp",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@EdUltAprTi",GXType.Char,1,0) ,
          new ParDef("@PaiIdEdu",GXType.Char,3,0){Nullable=true}
          };
          Object[] prmP00645;
          prmP00645 = new Object[] {
          new ParDef("@AV63Numero",GXType.VarChar,20,0)
          };
          Object[] prmP00646;
          // The delete removes every Educacio row carrying this FunId, whatever its EdId.
          prmP00646 = new Object[] {
          new ParDef("@AV14FunId",GXType.Int32,9,0)
          };
          Object[] prmP00647;
          // The level id is a six-digit Int32 here, matching NiId in the insert.
          prmP00647 = new Object[] {
          new ParDef("@AV52NiIdAux",GXType.Int32,6,0)
          };
          Object[] prmP00648;
          prmP00648 = new Object[] {
          new ParDef("@AV53Nivel",GXType.VarChar,60,0)
          };
          Object[] prmP00649;
          // Country is checked only by its three-character code; there is no lookup by name in
          // this table.
          prmP00649 = new Object[] {
          new ParDef("@AV61PaiIdEdu",GXType.Char,3,0)
          };
          Object[] prmP006410;
          prmP006410 = new Object[] {
          new ParDef("@AV24ArIdAux",GXType.Int32,6,0)
          };
          Object[] prmP006411;
          prmP006411 = new Object[] {
          new ParDef("@AV23Area",GXType.VarChar,60,0)
          };
          Object[] prmP006412;
          // One institution variable feeds both lookups, bound as VarChar(10) for the id and
          // VarChar(60) for the description. The career variable below follows the same pattern.
          prmP006412 = new Object[] {
          new ParDef("@AV49Institucion",GXType.VarChar,10,0)
          };
          Object[] prmP006413;
          prmP006413 = new Object[] {
          new ParDef("@AV49Institucion",GXType.VarChar,60,0)
          };
          Object[] prmP006414;
          prmP006414 = new Object[] {
          new ParDef("@AV28Carrera",GXType.VarChar,10,0)
          };
          Object[] prmP006415;
          prmP006415 = new Object[] {
          new ParDef("@AV28Carrera",GXType.VarChar,60,0)
          };
          // Every select reads WITH (NOLOCK). Key lookups are TOP 1 with a one-row setting.
          // Description lookups return all matches ordered by key, so any choice among duplicate
          // descriptions is left to the caller.
          def= new CursorDef[] {
             new CursorDef("P00642", "SELECT [FunDocumNr], [FunId] FROM [Funciona] WITH (NOLOCK) WHERE (CONVERT(VARCHAR, [FunId]) = @AV63Numero) or ([FunDocumNr] = @AV63Numero) ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00642,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P00643", "SELECT [FunDocumNr], [FunId] FROM [Funciona] WITH (NOLOCK) WHERE (CONVERT(VARCHAR, [FunId]) = @AV63Numero) or ([FunDocumNr] = @AV63Numero) ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00643,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P00644", "INSERT INTO [Educacio]([EdId], [FunId], [NiId], [InsId], [EduInsDesc], [CarrId], [EduCarrDes], [EdInicio], [EdFinaliza], [EdCompl], [EdUltAprob], [EdCargaHor], [EdObservac], [ArId], [EdCntMatAp], [EdUltAprTi], [PaiIdEdu]) VALUES(@EdId, @FunId, @NiId, @InsId, @EduInsDesc, @CarrId, @EduCarrDes, @EdInicio, @EdFinaliza, @EdCompl, @EdUltAprob, @EdCargaHor, @EdObservac, @ArId, @EdCntMatAp, @EdUltAprTi, @PaiIdEdu)", GxErrorMask.GX_NOMASK,prmP00644)
            ,new CursorDef("P00645", "SELECT [FunDocumNr], [FunId] FROM [Funciona] WITH (NOLOCK) WHERE (CONVERT(VARCHAR, [FunId]) = @AV63Numero) or ([FunDocumNr] = @AV63Numero) ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00645,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P00646", "DELETE FROM [Educacio]  WHERE [FunId] = @AV14FunId", GxErrorMask.GX_NOMASK,prmP00646)
            ,new CursorDef("P00647", "SELECT TOP 1 [NiId], [NiPideArea], [NiFormal] FROM [EduNivel] WITH (NOLOCK) WHERE [NiId] = @AV52NiIdAux ORDER BY [NiId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00647,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P00648", "SELECT [NiDesc], [NiId], [NiPideArea], [NiFormal] FROM [EduNivel] WITH (NOLOCK) WHERE [NiDesc] = @AV53Nivel ORDER BY [NiId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00648,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P00649", "SELECT TOP 1 [PaiId] FROM [Pais] WITH (NOLOCK) WHERE [PaiId] = @AV61PaiIdEdu ORDER BY [PaiId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00649,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P006410", "SELECT TOP 1 [ArId] FROM [EduArea] WITH (NOLOCK) WHERE [ArId] = @AV24ArIdAux ORDER BY [ArId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006410,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P006411", "SELECT [ArDesc], [ArId] FROM [EduArea] WITH (NOLOCK) WHERE [ArDesc] = @AV23Area ORDER BY [ArId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006411,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P006412", "SELECT TOP 1 [InsId], [InsDesc] FROM [EduInsti] WITH (NOLOCK) WHERE [InsId] = @AV49Institucion ORDER BY [InsId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006412,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P006413", "SELECT [InsDesc], [InsId] FROM [EduInsti] WITH (NOLOCK) WHERE [InsDesc] = @AV49Institucion ORDER BY [InsId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006413,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P006414", "SELECT TOP 1 [CarrId], [CarrDesc] FROM [EduCarre] WITH (NOLOCK) WHERE [CarrId] = @AV28Carrera ORDER BY [CarrId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006414,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P006415", "SELECT [CarrDesc], [CarrId] FROM [EduCarre] WITH (NOLOCK) WHERE [CarrDesc] = @AV28Carrera ORDER BY [CarrId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006415,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Cases match cursor numbers. Cursors 2 and 4 have no case, so passing a write cursor's number
    /// leaves buf unchanged.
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
             // Level by id: NiId, then NiPideArea and NiFormal, each read as one character.
             case 5 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 1) ;
                ((string[]) buf[2])[0] = rslt.getString(3, 1) ;
                return;
             // Level by description: the description comes first, so the id and both flags sit one
             // slot later than in case 5.
             case 6 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                ((string[]) buf[2])[0] = rslt.getString(3, 1) ;
                ((string[]) buf[3])[0] = rslt.getString(4, 1) ;
                return;
             // Country by code returns only the code, read to three characters.
             case 7 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3) ;
                return;
             // Area by id returns only the id already sent, so a returned row just confirms the
             // area exists.
             case 8 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                return;
             // Area by description: the description in buf[0], the id in buf[1].
             case 9 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                return;
             // Institution by id: InsId then InsDesc, both as variable-length strings.
             case 10 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
                return;
             // Institution by description: the columns swap to InsDesc then InsId. The caller
             // reads the id from buf[1] here but from buf[0] in case 10. The career cases 12 and
             // 13 repeat this swap.
             case 11 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
                return;
             case 12 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
                return;
             case 13 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
                return;
       }
    }

 }

}
