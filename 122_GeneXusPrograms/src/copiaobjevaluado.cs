/*
 * Copies objectives into a self-evaluation form with one INSERT ... SELECT statement and then
 * commits. execute stores the evaluation, employee and position keys, initialize builds pr_default
 * over copiaobjevaluado__default with no result buffers because the statement returns no rows, and
 * executePrivate runs cursor 0 with the keys in the order its parameters are declared. Afterwards
 * EvObjRes is flagged as changed for the smart cache, and cleanup commits under the procedure's
 * name.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Copies an evaluated employee's objectives into the self-evaluation's form (the form whose
   /// evaluator is the employee), which selevaluados adds for an evaluation by objectives: the
   /// objectives (name, description, scale, weighting) of the employee's other forms of the
   /// evaluation and position, without compliance or result; objectives the form has stay.
   /// </summary>
   public class copiaobjevaluado : GXProcedure
   {
      /// <summary>
      /// The only constructor: it runs inside a caller's context, so IsMain is false.
      /// </summary>
      public copiaobjevaluado( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( int aP0_EvId ,
                           int aP1_EvOFunId ,
                           short aP2_EvOCarId )
      {
         this.AV8EvId = aP0_EvId;
         this.AV9EvOFunId = aP1_EvOFunId;
         this.AV10EvOCarId = aP2_EvOCarId;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         /* Using cursor P00CO2 */
         pr_default.execute(0, new Object[] {AV8EvId, AV9EvOFunId, AV10EvOCarId});
         // An update cursor returns no rows, so it is closed right after it runs.
         pr_default.close(0);
         dsDefault.SmartCacheProvider.SetUpdated("EvObjRes") ;
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits the data stores, which includes the insert made by cursor 0.
         context.CommitDataStores( "copiaobjevaluado", pr_default);
         ExitApp();
      }

      public override void initialize( )
      {
         // The inner array is empty because cursor 0 fills no buffers.
         pr_default = new DataStoreProvider(context, new copiaobjevaluado__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8EvId ;
      private int AV9EvOFunId ;
      private short AV10EvOCarId ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class copiaobjevaluado__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
        };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00CO2;
            // Matched by position to the array in executePrivate: evaluation, employee, position.
            prmP00CO2 = new Object[] {
            new ParDef("@AV8EvId",GXType.Int32,8,0) ,
            new ParDef("@AV9EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@AV10EvOCarId",GXType.Int16,4,0)
            };
            // Source rows are the employee's forms with another evaluator (EvRFunId <> EvOFunId),
            // and each inserted row sets EvRFunId to EvOFunId. GROUP BY EvObId gives one row per
            // objective, each column taking its own MIN, and NOT EXISTS skips objectives the
            // self-evaluation already has, so a second run adds nothing. Example: employee 7 has
            // objective 5 on forms from evaluators 12 and 30, and one row (EvRFunId 7, EvObId 5)
            // is inserted.
            def= new CursorDef[] {
                new CursorDef("P00CO2", "INSERT INTO [EvObjRes]([EvId], [EvOFunId], [EvOCarId], [EvRFunId], [EvObId], [EvObNom], [EvObDesc], [EsCOId], [EvObPond]) SELECT T1.[EvId], T1.[EvOFunId], T1.[EvOCarId], T1.[EvOFunId], T1.[EvObId], MIN(T1.[EvObNom]), MIN(T1.[EvObDesc]), MIN(T1.[EsCOId]), MIN(T1.[EvObPond]) FROM [EvObjRes] T1 WHERE T1.[EvId] = @AV8EvId and T1.[EvOFunId] = @AV9EvOFunId and T1.[EvOCarId] = @AV10EvOCarId and T1.[EvRFunId] <> T1.[EvOFunId] and NOT EXISTS (SELECT 1 FROM [EvObjRes] T2 WHERE T2.[EvId] = T1.[EvId] and T2.[EvOFunId] = T1.[EvOFunId] and T2.[EvOCarId] = T1.[EvOCarId] and T2.[EvRFunId] = T1.[EvOFunId] and T2.[EvObId] = T1.[EvObId]) GROUP BY T1.[EvId], T1.[EvOFunId], T1.[EvOCarId], T1.[EvObId]", GxErrorMask.GX_NOMASK, prmP00CO2)
            };
         }
      }
   }
}
