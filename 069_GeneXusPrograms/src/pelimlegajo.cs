/*
 * Deletes one file entry of an employee in two phases. First it reads every attachment number of
 * the entry from Ficha1 into a list and closes that cursor. Then it hands each number, with the
 * employee, the entry and the folder, to pdeladjunto. Only after that does it run the DELETE on
 * Ficha, and cleanup commits the work. The folder travels by ref through every pdeladjunto call
 * and goes back to the caller as it ends.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Deletes an entry of an employee's file (Ficha) with its attachments (Ficha1): the one that
   /// funlegajo's deletion runs once confirm answers "S". It is in no part: written from its
   /// caller (employee, entry, attachments folder) and from pdeladjunto, which deletes each
   /// attachment (its file moved to the folder's Eliminados) before the entry is deleted.
   /// </summary>
   public class pelimlegajo : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry: builds its own context and Default data store, and since IsMain is
      /// true, cleanup also closes the connections.
      /// </summary>
      public pelimlegajo( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Entry for a call from another program: it shares the caller's context and data stores and
      /// leaves the connections open on cleanup.
      /// </summary>
      public pelimlegajo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// FunId and FicCorrel are copied to fields before initialize, which does not reset them. The
      /// folder comes back with whatever value the pdeladjunto calls left in it.
      /// </summary>
      public void execute( int aP0_FunId ,
                           int aP1_FicCorrel ,
                           ref string aP2_CarpetaAdjuntos )
      {
         this.AV8FunId = aP0_FunId;
         this.AV9FicCorrel = aP1_FicCorrel;
         this.AV10CarpetaAdjuntos = aP2_CarpetaAdjuntos;
         initialize();
         executePrivate();
         aP2_CarpetaAdjuntos=this.AV10CarpetaAdjuntos;
      }

      private void executePrivate( )
      {
         /* Using cursor P00EL2 */
         pr_default.execute(0, new Object[] {AV8FunId, AV9FicCorrel});
         // Status 101 marks the end of the rows. For an entry with no attachments the list stays
         // empty and only the DELETE runs.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A482FicCorrAdj = P00EL2_A482FicCorrAdj[0];
            // Collects each attachment number in the ascending order that the cursor's ORDER BY
            // gives.
            AV11Adjuntos.Add(A482FicCorrAdj, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The collection is indexed from 1, so the loop runs from Item(1) to Item(Count); three
         // attachments mean three pdeladjunto calls.
         AV13GXV1 = 1;
         while ( AV13GXV1 <= AV11Adjuntos.Count )
         {
            AV12FicCorrAdj = AV11Adjuntos.Item(AV13GXV1);
            // FunId, FicCorrel and the folder are passed by ref, so any change pdeladjunto makes
            // to them carries into the next call and into the DELETE's parameters.
            new pdeladjunto(context ).execute( ref  AV8FunId, ref  AV9FicCorrel, ref  AV12FicCorrAdj, ref  AV10CarpetaAdjuntos) ;
            AV13GXV1 = (int)(AV13GXV1+1);
         }
         /* Using cursor P00EL3 */
         pr_default.execute(1, new Object[] {AV8FunId, AV9FicCorrel});
         // Runs the DELETE on Ficha for this FunId and FicCorrel after all attachment calls are
         // done; no status is read after it.
         pr_default.close(1);
         // Marks Ficha as changed so that smart-cached reads of that table are refreshed.
         dsDefault.SmartCacheProvider.SetUpdated("Ficha") ;
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits the Default store's work under this program's name before the cursors and
         // connections are closed.
         context.CommitDataStores("pelimlegajo",pr_default);
         CloseOpenCursors();
         // Only the stand-alone run closes connections; a called run leaves them to its caller.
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
         // A fresh list each run, so attachment numbers from an earlier run of the same instance
         // are not kept.
         AV11Adjuntos = new GxSimpleCollection<int>();
         P00EL2_A81FunId = new int[1] ;
         P00EL2_A476FicCorrel = new int[1] ;
         P00EL2_A482FicCorrAdj = new int[1] ;
         // The first array lists cursor 0's output buffers in the order getResults fills them; the
         // DELETE cursor has none.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pelimlegajo__default(),
            new Object[][] {
                new Object[] {
               P00EL2_A81FunId, P00EL2_A476FicCorrel, P00EL2_A482FicCorrAdj
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8FunId ;
      private int AV9FicCorrel ;
      private int AV12FicCorrAdj ;
      private int AV13GXV1 ;
      private int A482FicCorrAdj ;
      private string AV10CarpetaAdjuntos ;
      private GxSimpleCollection<int> AV11Adjuntos ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00EL2_A81FunId ;
      private int[] P00EL2_A476FicCorrel ;
      private int[] P00EL2_A482FicCorrAdj ;
   }

   /// <summary>The attachments of an entry (P00EL2) and the entry's deletion (P00EL3).</summary>
   public class pelimlegajo__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Index 0 is the read loop over attachments and index 1 the DELETE; these match
      /// pr_default.execute(0) and execute(1).
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, so the definitions are built by the first instance and shared by every
         // later one.
         if ( def == null )
         {
            Object[] prmP00EL2;
            prmP00EL2 = new Object[] {
            new ParDef("@AV8FunId",GXType.Int32,9,0) ,
            new ParDef("@AV9FicCorrel",GXType.Int32,6,0)
            };
            Object[] prmP00EL3;
            prmP00EL3 = new Object[] {
            new ParDef("@AV8FunId",GXType.Int32,9,0) ,
            new ParDef("@AV9FicCorrel",GXType.Int32,6,0)
            };
            // Both statements take FunId then FicCorrel, in the order the values are passed to
            // execute. The SELECT reads with NOLOCK.
            def= new CursorDef[] {
                new CursorDef("P00EL2", "SELECT [FunId], [FicCorrel], [FicCorrAdj] FROM [Ficha1] WITH (NOLOCK) WHERE [FunId] = @AV8FunId and [FicCorrel] = @AV9FicCorrel ORDER BY [FunId], [FicCorrel], [FicCorrAdj] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EL2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00EL3", "DELETE FROM [Ficha]  WHERE [FunId] = @AV8FunId and [FicCorrel] = @AV9FicCorrel", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00EL3)
            };
         }
      }

      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         // Copies the three columns of cursor 0's current row into the one-element arrays bound in
         // initialize; column 3 is the attachment number the loop collects.
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
         }
      }

   }

}
