/*
 * Supplies the SQL side of gradcatadvalor as four cursors, numbered as pr_default uses them: 0
 * update, 1 insert, 2 a select built at run time, and 3 delete. The select is the only dynamic
 * one: getDynamicStatement sends cursor 2 to conditional_P00904, which leaves the FunAId filter
 * out when that argument is 0. cursorDefinitions builds the statement texts and parameter lists
 * once into the static def, which later instances reuse. getResults copies each fetched row of the
 * select into the buffers that gradcatadvalor set up.
 */
namespace GeneXus.Programs {
   using System;
   using System.Threading;
   using GeneXus.Application;
   using GeneXus.Procedure;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Utils;
   public class gradcatadvalor__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Returns the SQL text together with a five-element flag array whose positions match the
      /// parameters of prmP00904. Of the values given, only AV14FunAId changes the text.
      /// </summary>
      protected object[] conditional_P00904( GeneXus.Application.IGxContext context ,
                                             short AV14FunAId ,
                                             short A1136FunAId ,
                                             short AV15CarId ,
                                             DateTime AV16CoCaFecVig ,
                                             short AV20DCArId ,
                                             short AV21DCDepId ,
                                              short A95CarId ,
                                              DateTime A1261CoCaFecVig ,
                                              short A1315DCArId ,
                                              short A1317DCDepId )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[5];
         Object[] GXv_Object2 = new Object[2];
         // UPDLOCK makes SQL Server hold update locks on the rows it reads, so other writers wait
         // on them while the loop deletes them.
         scmdbuf = "SELECT [FunAId], [DCDepId], [DCArId], [CoCaFecVig], [CarId], [DCAValor] FROM [DCAtrVal] WITH (UPDLOCK)";
         // The four keys of the position description filter the select in every case.
         AddWhere(sWhereString, "([CarId] = @AV15CarId and [CoCaFecVig] = @AV16CoCaFecVig and [DCArId] = @AV20DCArId and [DCDepId] = @AV21DCDepId)");
         // With FunAId 7 the query also gets ([FunAId] = @AV14FunAId) and returns at most that
         // attribute's row. With 0 the filter is left out and all attributes of the description
         // come back.
         if ( ! (0==AV14FunAId) )
         {
            AddWhere(sWhereString, "([FunAId] = @AV14FunAId)");
         }
         else
         {
            // Flags the fifth parameter, @AV14FunAId, which the SQL text does not contain on this
            // path.
            GXv_int1[4] = 1;
         }
         scmdbuf += sWhereString;
         // FunAId is not in the ORDER BY, so rows of different attributes of one description come
         // back in no set order among themselves.
         scmdbuf += " ORDER BY [CarId], [CoCaFecVig], [DCArId], [DCDepId]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    GeneXus.Application.IGxContext context ,
                                                    Object[] dynConstraints )
      {
         // Only cursor 2 is built per call. dynConstraints are cast by position, so their order
         // must stay that of dynParam in gradcatadvalor, or the casts fail.
         switch ( cursor )
         {
               case 2 :
                     return conditional_P00904(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (short)dynConstraints[2] , (DateTime)dynConstraints[3] , (short)dynConstraints[4] , (short)dynConstraints[5] , (short)dynConstraints[6] , (DateTime)dynConstraints[7] , (short)dynConstraints[8] , (short)dynConstraints[9] );
         }
         // Every other cursor keeps the fixed text from cursorDefinitions.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Each cursor's position in this array is the number gradcatadvalor passes to execute. Only
      /// the select is a ForEachCursor that is read row by row.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
               new GeneXus.Data.NTier.UpdateCursor(def[0])
              ,new GeneXus.Data.NTier.UpdateCursor(def[1])
              ,new GeneXus.Data.NTier.ForEachCursor(def[2])
              ,new GeneXus.Data.NTier.UpdateCursor(def[3])
          };
      }

      /// <summary>
      /// Static, so the definitions are built on the first getCursors call and reused by every
      /// later instance.
      /// </summary>
      private static GeneXus.Data.NTier.CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00902;
            // A nullable parameter takes two values, its null flag and then its value, so these
            // eight parameters take the eleven values gradcatadvalor passes to cursor 0. DCAValN
            // holds up to 18 digits, 5 of them decimals.
            prmP00902 = new Object[] {
            new GeneXus.Data.NTier.ParDef("@DCAValF",GXType.Date,8,0){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@DCAValN",GXType.Decimal,18,5){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@DCAValor",GXType.NVarChar,200,0){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@AV15CarId",GXType.Int16,4,0) ,
            new GeneXus.Data.NTier.ParDef("@AV16CoCaFecVig",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@AV20DCArId",GXType.Int16,4,0) ,
            new GeneXus.Data.NTier.ParDef("@AV21DCDepId",GXType.Int16,4,0) ,
            new GeneXus.Data.NTier.ParDef("@AV14FunAId",GXType.Int16,4,0)
            };
            Object[] prmP00903;
            // Same pattern for the insert; the order follows the INSERT column list, and each of
            // the three value columns again takes its flag before its value.
            prmP00903 = new Object[] {
            new GeneXus.Data.NTier.ParDef("@CarId",GXType.Int16,4,0) ,
            new GeneXus.Data.NTier.ParDef("@CoCaFecVig",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@DCArId",GXType.Int16,4,0) ,
            new GeneXus.Data.NTier.ParDef("@DCDepId",GXType.Int16,4,0) ,
            new GeneXus.Data.NTier.ParDef("@FunAId",GXType.Int16,4,0) ,
            new GeneXus.Data.NTier.ParDef("@DCAValor",GXType.NVarChar,200,0){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@DCAValF",GXType.Date,8,0){Nullable=true} ,
            new GeneXus.Data.NTier.ParDef("@DCAValN",GXType.Decimal,18,5){Nullable=true}
            };
            Object[] prmP00904;
            // The five parameters come in WHERE order, and the fifth is the one flagged when
            // FunAId is 0.
            prmP00904 = new Object[] {
            new GeneXus.Data.NTier.ParDef("@AV15CarId",GXType.Int16,4,0) ,
            new GeneXus.Data.NTier.ParDef("@AV16CoCaFecVig",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@AV20DCArId",GXType.Int16,4,0) ,
            new GeneXus.Data.NTier.ParDef("@AV21DCDepId",GXType.Int16,4,0) ,
            new GeneXus.Data.NTier.ParDef("@AV14FunAId",GXType.Int16,4,0)
            };
            Object[] prmP00905;
            prmP00905 = new Object[] {
            new GeneXus.Data.NTier.ParDef("@CarId",GXType.Int16,4,0) ,
            new GeneXus.Data.NTier.ParDef("@CoCaFecVig",GXType.Date,8,0) ,
            new GeneXus.Data.NTier.ParDef("@DCArId",GXType.Int16,4,0) ,
            new GeneXus.Data.NTier.ParDef("@DCDepId",GXType.Int16,4,0) ,
            new GeneXus.Data.NTier.ParDef("@FunAId",GXType.Int16,4,0)
            };
            // Array order again matches the cursor numbers. The update and the delete address one
            // row by all five keys, and cursor 2 gets its text from getDynamicStatement.
            def= new GeneXus.Data.NTier.CursorDef[] {
                new GeneXus.Data.NTier.CursorDef("P00902", "UPDATE [DCAtrVal] SET [DCAValF]=@DCAValF, [DCAValN]=@DCAValN, [DCAValor]=@DCAValor  WHERE [CarId] = @AV15CarId and [CoCaFecVig] = @AV16CoCaFecVig and [DCArId] = @AV20DCArId and [DCDepId] = @AV21DCDepId and [FunAId] = @AV14FunAId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00902)
               ,new GeneXus.Data.NTier.CursorDef("P00903", "INSERT INTO [DCAtrVal]([CarId], [CoCaFecVig], [DCArId], [DCDepId], [FunAId], [DCAValor], [DCAValF], [DCAValN]) VALUES(@CarId, @CoCaFecVig, @DCArId, @DCDepId, @FunAId, @DCAValor, @DCAValF, @DCAValN)", GxErrorMask.GX_NOMASK, prmP00903)
               ,new GeneXus.Data.NTier.CursorDef("P00904", "scmdbuf", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00904,1, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.CursorDef("P00905", "DELETE FROM [DCAtrVal]  WHERE [CarId] = @CarId AND [CoCaFecVig] = @CoCaFecVig AND [DCArId] = @DCArId AND [DCDepId] = @DCDepId AND [FunAId] = @FunAId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00905)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only cursor 2 returns rows. Positions 1 to 6 follow the SELECT column list, and the
         // buffer order follows gradcatadvalor.initialize. DCAValor is read up to 200 characters,
         // like its NVarChar(200) parameter, and its null flag comes from wasNull.
         switch ( cursor )
         {
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 200);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  return;
         }
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                      IFieldSetter stmt ,
                                      Object[] parms )
      {
         // Has no parameter handling of its own: the base helper binds the values from the ParDef
         // lists.
         base.setParameters(cursor, stmt, parms);
      }

   }

}
