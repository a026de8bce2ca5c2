/*
               File: calcmedaid
        Description: Calcula Id siguiente de antecedente médico
       Program type: Callable routine
          Main DBMS: SQLServer
*/
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The next number of an employee's medical history entry (MedAnt): the highest MedAId of the
   /// employee plus one, 1 when the employee has none.
   /// </summary>
   public class calcmedaid : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and data stores, and IsMain makes cleanup close
      /// the connections.
      /// </summary>
      public calcmedaid( )
      {
         context = new Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER") as IGxDataStore;
         dsMaster = context.GetDataStore("Master") as IGxDataStore;
         dsDefault = context.GetDataStore("Default") as IGxDataStore;
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Joins a caller's context; cleanup then leaves the connections open.
      /// </summary>
      public calcmedaid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER") as IGxDataStore;
         dsMaster = context.GetDataStore("Master") as IGxDataStore;
         dsDefault = context.GetDataStore("Default") as IGxDataStore;
      }

      /// <summary>
      /// The result starts at 0, and executePrivate sets it for the given FunId.
      /// </summary>
      public void execute( int aP0_FunId ,
                           out short aP1_MedAId )
      {
         this.A81FunId = aP0_FunId;
         this.AV8MedAId = 0 ;
         initialize();
         executePrivate();
         aP1_MedAId=this.AV8MedAId;
      }

      /// <summary>
      /// Returns the next number directly instead of through an out argument.
      /// </summary>
      public short executeUdp( int aP0_FunId )
      {
         execute(aP0_FunId, out aP1_MedAId);
         return AV8MedAId ;
      }

      void executePrivate( )
      {
         // AV11GXLvl1 becomes 1 only when the query returns a row, that is, when the employee
         // already has an entry.
         AV11GXLvl1 = 0;
         /* Using cursor P00MA2 */
         pr_default.execute(0, new Object[] {A81FunId});
         // The query returns at most one row, the employee's highest MedAId, because it is TOP 1
         // in descending MedAId order, and the break stops after it. For MedAIds 1, 2 and 5 the
         // row holds 5 and the result is 6.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1232MedAId = P00MA2_A1232MedAId[0];
            AV11GXLvl1 = 1;
            // The sum is computed as int and cast back to short, so in an unchecked context a
            // highest MedAId of 32767 gives -32768.
            AV8MedAId = (short)(A1232MedAId+1);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // No row for the employee: numbering starts at 1.
         if ( AV11GXLvl1 == 0 )
         {
            AV8MedAId = 1;
         }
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
         scmdbuf = "";
         // The buffer order, FunId then MedAId, must match getResults for cursor 0.
         P00MA2_A81FunId = new int[1] ;
         P00MA2_A1232MedAId = new short[1] ;
         pr_default = new DataStoreProvider(context, new calcmedaid__default(),
            new Object[][] {
                new Object[] {
               P00MA2_A81FunId, P00MA2_A1232MedAId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = (short)(0);
      }

      private short AV11GXLvl1 ;
      private short A1232MedAId ;
      private short AV8MedAId ;
      private int A81FunId ;
      private string scmdbuf ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00MA2_A81FunId ;
      private short[] P00MA2_A1232MedAId ;
      private short aP1_MedAId ;
   }

   public class calcmedaid__default : DataStoreHelperBase, IDataStoreHelper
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
         if ( def == null )
         {
            Object[] prmP00MA2;
            prmP00MA2 = new Object[] {
            new ParDef("@FunId",GXType.Int32, 9,0)
            };
            // The descending order on MedAId puts the highest value first, so TOP 1 reads the
            // maximum without an aggregate.
            def = new CursorDef[] {
                new CursorDef("P00MA2", "SELECT TOP 1 [FunId], [MedAId] FROM [MedAnt] WITH (NOLOCK) WHERE [FunId] = @FunId ORDER BY [FunId] DESC, [MedAId] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MA2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Fills buf 0 with FunId and buf 1 with MedAId, from columns 1 and 2.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
         }
      }
   }
}
