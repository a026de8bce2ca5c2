/*
 * Returns how many dictionary competencies carry a given name under a different key, either
 * through an out parameter or, via executeUdp, as the return value. execute stores the inputs,
 * initialize binds the buffers and the cursor helper, and executePrivate counts the rows of a
 * single SQL query. The helper class below holds that query and copies each row's columns into the
 * buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Counts the other competencies of the dictionary that have this name: the ones whose key is
   /// not the given one, so a competency being changed does not count itself. codicciocab refuses
   /// the name when the count is above zero.
   /// </summary>
   public class cocnomrepetido : GXProcedure
   {
      /// <summary>
      /// Standalone use makes its own context and sets IsMain, so cleanup closes the connections;
      /// the other constructor shares a caller's context and leaves them open.
      /// </summary>
      public cocnomrepetido( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public cocnomrepetido( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_CoCNom ,
                           int aP1_CoCId ,
                           out short aP2_Cantidad )
      {
         this.AV8CoCNom = aP0_CoCNom;
         this.AV9CoCId = aP1_CoCId;
         this.AV10Cantidad = 0 ;
         initialize();
         executePrivate();
         aP2_Cantidad=this.AV10Cantidad;
      }

      public short executeUdp( string aP0_CoCNom ,
                               int aP1_CoCId )
      {
         // Runs execute into a field and returns the same count, for callers that want it as a
         // value.
         execute(aP0_CoCNom, aP1_CoCId, out aP2_Cantidad);
         return AV10Cantidad ;
      }

      void executePrivate( )
      {
         /* GeneXus formulas */
         /* Output device settings */
         AV10Cantidad = 0;
         /* Using cursor P003Z2 */
         pr_default.execute(0, new Object[] {AV8CoCNom, AV9CoCId});
         // Each fetched row adds one. Example: the name is held by keys 3 and 7 and the call
         // passes 7, so only key 3 is read and the count is 1. With a key that no row has, every
         // row of that name counts.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1253CoCId = P003Z2_A1253CoCId[0];
            A1254CoCNom = P003Z2_A1254CoCNom[0];
            AV10Cantidad = (short)(AV10Cantidad+1);
            pr_default.readNext(0);
         }
         // The cursor is closed before cleanup, which closes connections only for a standalone
         // call.
         pr_default.close(0);
         this.cleanup();
      }

      public override void cleanup( )
      {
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
         A1254CoCNom = "";
         P003Z2_A1253CoCId = new int[1] ;
         P003Z2_A1254CoCNom = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new cocnomrepetido__default(),
            new Object[][] {
                new Object[] {
               P003Z2_A1253CoCId, P003Z2_A1254CoCNom
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV10Cantidad ;
      private short aP2_Cantidad ;
      private int AV9CoCId ;
      private int A1253CoCId ;
      private string AV8CoCNom ;
      private string A1254CoCNom ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P003Z2_A1253CoCId ;
      private string[] P003Z2_A1254CoCNom ;
   }

   public class cocnomrepetido__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, so the definitions are built on the first call and shared by every
         // instance after that.
         if ( def == null )
         {
            Object[] prmP003Z2;
            prmP003Z2 = new Object[] {
            new ParDef("@AV8CoCNom",GXType.NChar,50,0) ,
            new ParDef("@AV9CoCId",GXType.Int32,8,0)
            };
            // The name goes in as a 50-character NChar and the given key is left out by the <>
            // test; rows come ordered by key, though only their number is used.
            def= new CursorDef[] {
                new CursorDef("P003Z2", "SELECT [CoCId], [CoCNom] FROM [CoDiccio] WITH (NOLOCK) WHERE ([CoCNom] = @AV8CoCNom) AND ([CoCId] <> @AV9CoCId) ORDER BY [CoCId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003Z2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Fills the key and the 50-character name in the order of the buffers bound in
               // initialize.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 50);
                  return;
         }
      }

   }

}
