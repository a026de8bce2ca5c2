/*
 * Holds the SQL and parameter layouts for one select, one update, one insert and one delete on
 * EvObjRes, each keyed by the same five id columns. It also copies the select's row into buffers
 * the caller supplies. getCursors builds the shared static definitions on demand. A cursor's index
 * in the array getCursors returns is the number later passed to getResults, and only cursor 0
 * yields rows.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursors of lgeevobjres on a form's objective (EvObjRes, by evaluation, person evaluated,
   /// position, evaluator and objective): P00BV2 reads it ("L"), P00BV3 changes it and P00BV4 adds
   /// it when there was none ("G"), P00BV5 deletes it ("E").
   /// </summary>
   public class lgeevobjres__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a fresh cursor array on each call over the shared definitions. Index 0 is read in
      /// a loop; indexes 1 to 3 run the update, insert and delete, in that order.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must come before the def indexing below, because def stays null until this call builds
         // it.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
    }

    /// <summary>
    /// Static, so every instance shares the one set of definitions that the first getCursors call
    /// builds.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Built only when def is null; later calls reuse the existing array.
       if ( def == null )
       {
          Object[] prmP00BV2;
          // The five key parameters, in the order of the WHERE clause.
          prmP00BV2 = new Object[] {
          new ParDef("@EvId",GXType.Int32,8,0) ,
          new ParDef("@EvOFunId",GXType.Int32,9,0) ,
          new ParDef("@EvOCarId",GXType.Int16,4,0) ,
          new ParDef("@EvRFunId",GXType.Int32,9,0) ,
          new ParDef("@EvObId",GXType.Int16,4,0)
          };
          Object[] prmP00BV3;
          // The set values come first, in the order of the SET list, and then the five keys for
          // the WHERE clause. The text columns are long text, and the three score columns are
          // nullable 3-digit shorts.
          prmP00BV3 = new Object[] {
          new ParDef("@EvObObs",GXType.LongVarChar,2097152,0){Nullable=true} ,
          new ParDef("@EvObRes",GXType.Int16,3,0){Nullable=true} ,
          new ParDef("@EvObCump",GXType.Int16,3,0){Nullable=true} ,
          new ParDef("@EvObPond",GXType.Int16,3,0){Nullable=true} ,
          new ParDef("@EsCOId",GXType.Int16,4,0) ,
          new ParDef("@EvObDesc",GXType.LongVarChar,2097152,0) ,
          new ParDef("@EvObNom",GXType.VarChar,50,0){Nullable=true} ,
          new ParDef("@EvId",GXType.Int32,8,0) ,
          new ParDef("@EvOFunId",GXType.Int32,9,0) ,
          new ParDef("@EvOCarId",GXType.Int16,4,0) ,
          new ParDef("@EvRFunId",GXType.Int32,9,0) ,
          new ParDef("@EvObId",GXType.Int16,4,0)
          };
          Object[] prmP00BV4;
          // Follows the INSERT column list one to one, with the keys first. EvObDesc and EsCOId
          // are the only non-key parameters not marked nullable.
          prmP00BV4 = new Object[] {
          new ParDef("@EvId",GXType.Int32,8,0) ,
          new ParDef("@EvOFunId",GXType.Int32,9,0) ,
          new ParDef("@EvOCarId",GXType.Int16,4,0) ,
          new ParDef("@EvRFunId",GXType.Int32,9,0) ,
          new ParDef("@EvObId",GXType.Int16,4,0) ,
          new ParDef("@EvObDesc",GXType.LongVarChar,2097152,0) ,
          new ParDef("@EsCOId",GXType.Int16,4,0) ,
          new ParDef("@EvObPond",GXType.Int16,3,0){Nullable=true} ,
          new ParDef("@EvObCump",GXType.Int16,3,0){Nullable=true} ,
          new ParDef("@EvObRes",GXType.Int16,3,0){Nullable=true} ,
          new ParDef("@EvObObs",GXType.LongVarChar,2097152,0){Nullable=true} ,
          new ParDef("@EvObNom",GXType.VarChar,50,0){Nullable=true}
          };
          Object[] prmP00BV5;
          prmP00BV5 = new Object[] {
          new ParDef("@EvId",GXType.Int32,8,0) ,
          new ParDef("@EvOFunId",GXType.Int32,9,0) ,
          new ParDef("@EvOCarId",GXType.Int16,4,0) ,
          new ParDef("@EvRFunId",GXType.Int32,9,0) ,
          new ParDef("@EvObId",GXType.Int16,4,0)
          };
          // WITH (NOLOCK) lets the select read without taking shared locks. The update and delete
          // carry GX_MASKNOTFOUND in their error mask, while the insert does not.
          def= new CursorDef[] {
              new CursorDef("P00BV2", "SELECT [EvId], [EvOFunId], [EvOCarId], [EvRFunId], [EvObId], [EvObNom], [EvObDesc], [EsCOId], [EvObPond], [EvObCump], [EvObRes], [EvObObs] FROM [EvObjRes] WITH (NOLOCK) WHERE [EvId] = @EvId and [EvOFunId] = @EvOFunId and [EvOCarId] = @EvOCarId and [EvRFunId] = @EvRFunId and [EvObId] = @EvObId ORDER BY [EvId], [EvOFunId], [EvOCarId], [EvRFunId], [EvObId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BV2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00BV3", "UPDATE [EvObjRes] SET [EvObObs]=@EvObObs, [EvObRes]=@EvObRes, [EvObCump]=@EvObCump, [EvObPond]=@EvObPond, [EsCOId]=@EsCOId, [EvObDesc]=@EvObDesc, [EvObNom]=@EvObNom  WHERE [EvId] = @EvId and [EvOFunId] = @EvOFunId and [EvOCarId] = @EvOCarId and [EvRFunId] = @EvRFunId and [EvObId] = @EvObId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND,prmP00BV3)
             ,new CursorDef("P00BV4", "INSERT INTO [EvObjRes]([EvId], [EvOFunId], [EvOCarId], [EvRFunId], [EvObId], [EvObDesc], [EsCOId], [EvObPond], [EvObCump], [EvObRes], [EvObObs], [EvObNom]) VALUES(@EvId, @EvOFunId, @EvOCarId, @EvRFunId, @EvObId, @EvObDesc, @EsCOId, @EvObPond, @EvObCump, @EvObRes, @EvObObs, @EvObNom)", GxErrorMask.GX_NOMASK,prmP00BV4)
             ,new CursorDef("P00BV5", "DELETE FROM [EvObjRes]  WHERE [EvId] = @EvId and [EvOFunId] = @EvOFunId and [EvOCarId] = @EvOCarId and [EvRFunId] = @EvRFunId and [EvObId] = @EvObId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND,prmP00BV5)
          };
       }
    }

    /// <summary>
    /// buf holds one single-element array per slot, in the order the caller registered them. Each
    /// cast below must match that slot's element type.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Twelve columns fill seventeen slots because each nullable column adds a flag slot
             // right after its value. Column 6 (EvObNom) goes to buf[5] with its null flag in
             // buf[6], and column 9 (EvObPond) goes to buf[9] with its flag in buf[10]. EvObDesc
             // and EsCOId get no flag.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                ((int[]) buf[3])[0] = rslt.getInt(4) ;
                ((short[]) buf[4])[0] = rslt.getShort(5) ;
                ((string[]) buf[5])[0] = rslt.getVarchar(6) ;
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                ((string[]) buf[7])[0] = rslt.getLongVarchar(7) ;
                ((short[]) buf[8])[0] = rslt.getShort(8) ;
                ((short[]) buf[9])[0] = rslt.getShort(9) ;
                ((bool[]) buf[10])[0] = rslt.wasNull(9);
                ((short[]) buf[11])[0] = rslt.getShort(10) ;
                ((bool[]) buf[12])[0] = rslt.wasNull(10);
                ((short[]) buf[13])[0] = rslt.getShort(11) ;
                ((bool[]) buf[14])[0] = rslt.wasNull(11);
                ((string[]) buf[15])[0] = rslt.getLongVarchar(12) ;
                ((bool[]) buf[16])[0] = rslt.wasNull(12);
                // Any other cursor index leaves buf untouched.
                return;
       }
    }

 }

}
