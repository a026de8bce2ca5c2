/*
 * Runs one query, cursor P00EV2 of evnomrepetido__default, with the name and key as parameters,
 * and counts the rows it returns. execute resets the count, builds the provider, reads every row
 * and cleans up before handing the count back through its out parameter. executeUdp returns the
 * same count as a value.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Counts the other evaluations that have this name: the ones whose key is not the given one,
   /// so an evaluation being changed does not count itself. evaluacio refuses the name when the
   /// count is above zero.
   /// </summary>
   public class evnomrepetido : GXProcedure
   {
      public evnomrepetido( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public evnomrepetido( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The inputs are stored in fields before initialize, because executePrivate passes them to
      /// the cursor.
      /// </summary>
      public void execute( string aP0_EvNom ,
                           int aP1_EvId ,
                           out short aP2_Cantidad )
      {
         this.AV8EvNom = aP0_EvNom;
         this.AV9EvId = aP1_EvId;
         this.AV10Cantidad = 0 ;
         initialize();
         executePrivate();
         aP2_Cantidad=this.AV10Cantidad;
      }

      public short executeUdp( string aP0_EvNom ,
                               int aP1_EvId )
      {
         // The out target is the field aP2_Cantidad. The value returned is AV10Cantidad, which
         // holds the same count.
         execute(aP0_EvNom, aP1_EvId, out aP2_Cantidad);
         return AV10Cantidad ;
      }

      void executePrivate( )
      {
         /* GeneXus formulas */
         /* Output device settings */
         AV10Cantidad = 0;
         /* Using cursor P00EV2 */
         pr_default.execute(0, new Object[] {AV8EvNom, AV9EvId});
         // Each row returned is another evaluation with the same name. A new evaluation with key
         // 0, when one other evaluation has that name, gives 1. Changing that other evaluation
         // while keeping its name gives 0.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1265EvId = P00EV2_A1265EvId[0];
            A1266EvNom = P00EV2_A1266EvNom[0];
            // Only the number of rows matters; the columns read into the A fields are not used.
            AV10Cantidad = (short)(AV10Cantidad+1);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         this.cleanup();
      }

      public override void cleanup( )
      {
         // The cursor is already closed by executePrivate before cleanup runs.
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         A1266EvNom = "";
         P00EV2_A1265EvId = new int[1] ;
         P00EV2_A1266EvNom = new string[] {""} ;
         // The buffers are given to the provider in the order getResults fills them: the key, then
         // the name.
         pr_default = new DataStoreProvider(context, new evnomrepetido__default(),
            new Object[][] {
                new Object[] {
               P00EV2_A1265EvId, P00EV2_A1266EvNom
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV10Cantidad ;
      private short aP2_Cantidad ;
      private int AV9EvId ;
      private int A1265EvId ;
      private string AV8EvNom ;
      private string A1266EvNom ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00EV2_A1265EvId ;
      private string[] P00EV2_A1266EvNom ;
   }

   public class evnomrepetido__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static, so it is built once and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00EV2;
            // Parameters bind in order: the name as NChar of 40, then the key, matching @AV8EvNom
            // and @AV9EvId in the query.
            prmP00EV2 = new Object[] {
            new ParDef("@AV8EvNom",GXType.NChar,40,0) ,
            new ParDef("@AV9EvId",GXType.Int32,8,0)
            };
            // The name must match exactly, and the key given is excluded; the rows come in key
            // order.
            def= new CursorDef[] {
                new CursorDef("P00EV2", "SELECT [EvId], [EvNom] FROM [Evaluaci] WITH (NOLOCK) WHERE ([EvNom] = @AV8EvNom) AND ([EvId] <> @AV9EvId) ORDER BY [EvId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EV2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is the key and column 2 the name, read with length 40.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  return;
         }
      }

   }

}
