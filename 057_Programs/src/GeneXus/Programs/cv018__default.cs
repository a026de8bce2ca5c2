/*
 * Lets the data layer read job positions and dated job-description rows and insert rows into
 * RelCarAr. It defines four cursors: two row-returning SELECTs and two four-parameter INSERTs.
 * getCursors wraps each definition in a reader or an update cursor. getResults copies the current
 * row of a SELECT cursor into the caller's single-element buffers. Cursor indexes are shared
 * across these methods, so the definition order must stay fixed.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class cv018__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so it is built once on the first getCursors call and then shared by every
      /// instance.
      /// </summary>
      private static GeneXus.Data.NTier.CursorDef[] def ;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Positions follow def: indexes 0 and 2 read rows, and indexes 1 and 3 insert.
         GeneXus.Data.NTier.Cursor[] cursors = new GeneXus.Data.NTier.Cursor[4];
         cursors[0] = new GeneXus.Data.NTier.ForEachCursor(def[0]);
         cursors[1] = new GeneXus.Data.NTier.UpdateCursor(def[1]);
         cursors[2] = new GeneXus.Data.NTier.ForEachCursor(def[2]);
         cursors[3] = new GeneXus.Data.NTier.UpdateCursor(def[3]);
         return cursors ;
      }

      /// <summary>
      /// Passes the interface call on to setParameters with the same arguments.
      /// </summary>
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              GeneXus.Data.NTier.IFieldSetter stmt ,
                                                              Object[] parms )
      {
         setParameters(cursor, stmt, parms);
      }

      private void cursorDefinitions( )
      {
         // Because of this null check, later calls reuse the existing definitions instead of
         // rebuilding them.
         if ( def == null )
         {
            Object[] prmP00DX2;
            prmP00DX2 = new Object[] {
            } ;
            Object[] prmUpdateP00DX3;
            // The order of these definitions matches the @-placeholders in the INSERT text.
            prmUpdateP00DX3 = new Object[] {
            new ParDef("@RelCADId",GXType.Int64,10,0) ,
            new ParDef("@CarIdRel",GXType.Int16,4,0) ,
            new ParDef("@AreaIdRel",GXType.Int16,4,0) ,
            new ParDef("@DeptoIdRel",GXType.Int16,4,0)
            } ;
            Object[] prmP00DX4;
            prmP00DX4 = new Object[] {
            } ;
            Object[] prmUpdateP00DX5;
            prmUpdateP00DX5 = new Object[] {
            new ParDef("@RelCADId",GXType.Int64,10,0) ,
            new ParDef("@CarIdRel",GXType.Int16,4,0) ,
            new ParDef("@AreaIdRel",GXType.Int16,4,0) ,
            new ParDef("@DeptoIdRel",GXType.Int16,4,0)
            } ;
            // P00DX4 keeps only rows whose area and department ids are both above zero, ordered by
            // position and effective date.
            def= new GeneXus.Data.NTier.CursorDef[] {
                new GeneXus.Data.NTier.CursorDef("P00DX2", "SELECT [CarId], [CarDesc1] FROM [Cargos] WITH (NOLOCK) ORDER BY [CarId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DX2, 100,GxCacheFrequency.OFF,true,false )
               ,new GeneXus.Data.NTier.CursorDef("P00DX3", "INSERT INTO [RelCarAr]([RelCADId], [CarIdRel], [AreaIdRel], [DeptoIdRel]) VALUES(@RelCADId, @CarIdRel, @AreaIdRel, @DeptoIdRel)", GxErrorMask.GX_NOMASK,prmUpdateP00DX3)
               ,new GeneXus.Data.NTier.CursorDef("P00DX4", "SELECT [CarId], [DCArId], [DCDepId], [DcObjetivo], [CoCaFecVig] FROM [DescCarg] WITH (NOLOCK) WHERE [DCArId] > 0 and [DCDepId] > 0 ORDER BY [CarId], [CoCaFecVig], [DCArId], [DCDepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DX4, 100,GxCacheFrequency.OFF,true,false )
               ,new GeneXus.Data.NTier.CursorDef("P00DX5", "INSERT INTO [RelCarAr]([RelCADId], [CarIdRel], [AreaIdRel], [DeptoIdRel]) VALUES(@RelCADId, @CarIdRel, @AreaIdRel, @DeptoIdRel)", GxErrorMask.GX_NOMASK,prmUpdateP00DX5)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only cursors 0 and 2 return rows, so the insert cursors 1 and 3 match no case and leave
         // buf unchanged.
         switch ( cursor )
         {
               // Reads CarDesc1 with a length of 20, then stores its null flag in buf[2].
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 20);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  break;
               // The buffer slots follow the SELECT column order, and buf[4] receives the
               // CoCaFecVig date.
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 2000);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                  break;
         }
      }

   }

}
