/*
 * Counts the DescCarg rows for one position, area and department and returns the count itself.
 * execute stores the three keys and creates the provider and result buffer in initialize.
 * executePrivate then runs the single COUNT cursor with all three as parameters before cleanup.
 * executeUdp gives the same number as a return value. hayvigencias__default holds the SQL and
 * copies the count into the one-element int array registered in initialize, and executePrivate
 * reads it from there.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The number of validity dates that the description of a position has for an area and a
   /// department (rows of DescCarg); desccargo reads it at its start.
   /// </summary>
   public class hayvigencias : GXProcedure
   {
      /// <summary>
      /// Sets IsMain so that cleanup closes the connections of the context it creates here.
      /// </summary>
      public hayvigencias( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Reuses the caller's context; with IsMain false, the connections stay open for the caller
      /// after cleanup.
      /// </summary>
      public hayvigencias( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( short aP0_CarId ,
                           short aP1_DCArId ,
                           short aP2_DCDepId ,
                           out short aP3_CantVigencias )
      {
         this.AV8CarId = aP0_CarId;
         this.AV9DCArId = aP1_DCArId;
         this.AV10DCDepId = aP2_DCDepId;
         // The count is reset on each call, so a missing row yields 0 rather than a previous
         // count.
         this.AV11CantVigencias = 0 ;
         initialize();
         executePrivate();
         aP3_CantVigencias=this.AV11CantVigencias;
      }

      public short executeUdp( short aP0_CarId ,
                               short aP1_DCArId ,
                               short aP2_DCDepId )
      {
         execute(aP0_CarId, aP1_DCArId, aP2_DCDepId, out aP3_CantVigencias);
         return AV11CantVigencias ;
      }

      void executePrivate( )
      {
         /* Using cursor P003W2 */
         pr_default.execute(0, new Object[] {AV8CarId, AV9DCArId, AV10DCDepId});
         if ( (pr_default.getStatus(0) != 101) )
         {
            AGXC1 = P003W2_AGXC1[0];
            // The int count is narrowed to short, so it is only kept exactly while it stays within
            // 32767. For example, two validity dates for position 5 in area 1, department 3 give
            // 2.
            AV11CantVigencias = (short)(AGXC1);
         }
         pr_default.close(0);
         cleanup();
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
         // This one-element buffer is shared with getResults, which writes the counted column into
         // slot 0.
         P003W2_AGXC1 = new int[1] ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.hayvigencias__default(),
            new Object[][] {
                new Object[] {
               P003W2_AGXC1
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV8CarId ;
      private short AV9DCArId ;
      private short AV10DCDepId ;
      private short AV11CantVigencias ;
      private int AGXC1 ;
      private short aP3_CantVigencias ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P003W2_AGXC1 ;
   }

   public class hayvigencias__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// The field is static, so the definition built once on first use serves every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP003W2 = new Object[] {new ParDef("@AV8CarId",GXType.Int16,4,0) ,new ParDef("@AV9DCArId",GXType.Int16,4,0) ,new ParDef("@AV10DCDepId",GXType.Int16,4,0)};
            def= new CursorDef[] {
                new CursorDef("P003W2", "SELECT COUNT(*) FROM [DescCarg] WITH (NOLOCK) WHERE [CarId] = @AV8CarId and [DCArId] = @AV9DCArId and [DCDepId] = @AV10DCDepId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003W2,1, GxCacheFrequency.OFF ,true,true )
            };
         }
      }

      /// <summary>
      /// Only cursor 0 exists; its single column, the COUNT(*) value, is read as an int.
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
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
