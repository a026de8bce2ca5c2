/*
 * Holds the SQL cursor definitions that GeneXus data access runs for funalcopia, and copies their
 * result rows into buffers supplied by the caller. getCursors first builds the shared definitions.
 * It then wraps the two SELECTs as ForEachCursors and the INSERT as an UpdateCursor, in index
 * order 0, 1, 2. getResults uses that same index to read columns of the current row.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /// <summary>
   /// The page funalcopia's cursors: an employee by id, then that employee's employment with the
   /// destination number; H004Q4 (added) copies an employment's CargosFu row to the destination number.
   /// </summary>
   public class funalcopia__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // The definitions must exist before the wrappers read def[0] to def[2].
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once per process and shared by every instance; the null
    /// check in cursorDefinitions keeps them from being rebuilt.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH004Q2 ;
          prmH004Q2 = new Object[] {
          new ParDef("@FunId",GXType.Int32,9,0)
          } ;
          Object[] prmH004Q3 ;
          prmH004Q3 = new Object[] {
          new ParDef("@FunId",GXType.Int32,9,0) ,
          new ParDef("@AV5FunALDestino",GXType.Int16,3,0)
          } ;
          // Parameter order follows the placeholders in the H004Q4 text: first the destination
          // number in the SELECT list, then the WHERE filters on the employee and the source
          // number.
          Object[] prmH004Q4 ;
          prmH004Q4 = new Object[] {
          new ParDef("@AV5FunALDestino",GXType.Int16,3,0) ,
          new ParDef("@FunId",GXType.Int32,9,0) ,
          new ParDef("@AV6FunAL",GXType.Int16,3,0)
          } ;
          // H004Q3 returns the destination CargosFu row if it already exists. H004Q4 copies every
          // column of the row matching FunId and the source FunAL, except FunAL, which becomes the
          // destination number. For example, FunId 10 with source 1 and destination 2 inserts a
          // copy of row (10,1) as (10,2). If no source row matches, nothing is inserted.
          def= new CursorDef[] {
              new CursorDef("H004Q2", "SELECT [FunId] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @FunId ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004Q2, 1,GxCacheFrequency.OFF,true,true )
             ,new CursorDef("H004Q3", "SELECT [FunId], [FunAL] FROM [CargosFu] WITH (NOLOCK) WHERE [FunId] = @FunId and [FunAL] = @AV5FunALDestino ORDER BY [FunId], [FunAL] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004Q3, 1,GxCacheFrequency.OFF,false,true )
             ,new CursorDef("H004Q4", "INSERT INTO [CargosFu]([FunId], [FunAL], [FunFecAnti], [FunFecReco], [FunAdmObr], [FunMenJor], [FunFecIngr], [FunContVto], [FunFecBaja], [FunCauBaja], [TraId], [FunCarId], [AreaIdRel], [DeptoIdRel], [FunAlHl], [FunCatId], [AumId], [CalFerId], [FunDiasTra], [DiLId], [FunHrsDiar], [FunHrsMens], [FunBSE], [FunApoBPS], [FunMarA], [FunMarB], [FunHLSegSa], [FunHLInclu], [FunHLTipRe], [FunHLVinFu], [FunHLExone], [FunHLComEs], [FunHLHorSe], [FunHLCanDi], [FunHLCateg], [FunHlPais], [FunHlAsigF], [FunHlCodAc], [FunPTCobra], [FunPTTipo], [FunPTTipo1], [FunPTInclu], [PTConId], [PTCant], [PTCarId], [FunPtPais], [FunRubApor], [FunPermane], [FunImp1], [FunImp2], [FunImp3], [FunImp4], [FunImp5], [FunImp6], [FunImp7], [FunImp8], [FunImp9], [FunImp10], [FunImp11], [FunImp12], [FunFecMovF], [FunCCId100]) SELECT [FunId], @AV5FunALDestino, [FunFecAnti], [FunFecReco], [FunAdmObr], [FunMenJor], [FunFecIngr], [FunContVto], [FunFecBaja], [FunCauBaja], [TraId], [FunCarId], [AreaIdRel], [DeptoIdRel], [FunAlHl], [FunCatId], [AumId], [CalFerId], [FunDiasTra], [DiLId], [FunHrsDiar], [FunHrsMens], [FunBSE], [FunApoBPS], [FunMarA], [FunMarB], [FunHLSegSa], [FunHLInclu], [FunHLTipRe], [FunHLVinFu], [FunHLExone], [FunHLComEs], [FunHLHorSe], [FunHLCanDi], [FunHLCateg], [FunHlPais], [FunHlAsigF], [FunHlCodAc], [FunPTCobra], [FunPTTipo], [FunPTTipo1], [FunPTInclu], [PTConId], [PTCant], [PTCarId], [FunPtPais], [FunRubApor], [FunPermane], [FunImp1], [FunImp2], [FunImp3], [FunImp4], [FunImp5], [FunImp6], [FunImp7], [FunImp8], [FunImp9], [FunImp10], [FunImp11], [FunImp12], [FunFecMovF], [FunCCId100] FROM [CargosFu] WHERE [FunId] = @FunId and [FunAL] = @AV6FunAL", GxErrorMask.GX_NOMASK,prmH004Q4)
          };
       }
    }

    /// <summary>
    /// Each buf slot is a one-element array owned by the caller, and the getter column indexes are
    /// 1-based in SELECT-list order. Cursor 2 is an INSERT with no result row, so no case handles
    /// it and buf is left untouched.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                return;
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
       }
    }

 }

}
