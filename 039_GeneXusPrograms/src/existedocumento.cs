/*
 * Answers one question with one query. execute stores the employee number and the type. initialize
 * binds three one-slot buffers to the single cursor of existedocumento__default. executePrivate
 * presets the answer to "N", opens that cursor and turns the answer to "S" when a row comes back.
 * The helper builds the cursor's SQL once into a static array and copies each fetched row into the
 * buffers in the order initialize registered them.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Whether an employee already has a document of a type: "S" when a row of Document has the
   /// employee and the type, else "N". No part holds it; written from its caller, documentos, whose
   /// type's change event (TDOCID.ISVALID) keeps the answer in vEXISTEDOC, and whose check refuses a
   /// new document when it is "S" ("El funcionario ya tiene un documento de este tipo").
   /// </summary>
   public class existedocumento : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it builds its own context and data stores and sets IsMain, so cleanup
      /// also closes the connections it opened.
      /// </summary>
      public existedocumento( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context and leaves IsMain
      /// false, so cleanup keeps the caller's connections open.
      /// </summary>
      public existedocumento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( int aP0_FunId ,
                           short aP1_TDocId ,
                           out string aP2_ExisteDoc )
      {
         this.AV8FunId = aP0_FunId;
         this.AV9TDocId = aP1_TDocId;
         this.AV10ExisteDoc = "" ;
         // initialize creates pr_default, so it has to run before executePrivate, which opens
         // cursor 0 through it.
         initialize();
         executePrivate();
         aP2_ExisteDoc=this.AV10ExisteDoc;
      }

      private void executePrivate( )
      {
         // Preset so that an empty result, with no pass through the loop, leaves "N".
         AV10ExisteDoc = "N";
         /* Using cursor P00XD2 */
         pr_default.execute(0, new Object[] {AV8FunId, AV9TDocId});
         // Status 101 is what the loop takes as no row. The break below ends the loop after one
         // pass, and the query's TOP 1 returns at most one row anyway.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV10ExisteDoc = "S";
            /* Exiting from a For First loop. */
            if (true) break;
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
         // getResults writes columns 1, 2 and 3 into buf[0], buf[1] and buf[2], so the order of
         // these buffers below must match the SELECT list.
         P00XD2_A81FunId = new int[1] ;
         P00XD2_A1153TDocId = new short[1] ;
         P00XD2_A1147DocId = new short[1] ;
         pr_default = new DataStoreProvider(context, new existedocumento__default(),
            new Object[][] {
                new Object[] {
               P00XD2_A81FunId, P00XD2_A1153TDocId, P00XD2_A1147DocId
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV9TDocId ;
      private int AV8FunId ;
      private string AV10ExisteDoc ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00XD2_A81FunId ;
      private short[] P00XD2_A1153TDocId ;
      private short[] P00XD2_A1147DocId ;
   }

   public class existedocumento__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are built only on the first getCursors and then shared by every
      /// instance.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])};
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00XD2;
            // The parameter order matches the values passed to execute(0, ...): employee number
            // first, then type.
            prmP00XD2 = new Object[] {
            new ParDef("@AV8FunId",GXType.Int32,9,0) ,
            new ParDef("@AV9TDocId",GXType.Int16,3,0)
            };
            // NOLOCK reads without waiting on row locks. The WHERE on both columns is the whole
            // check, and ORDER BY only picks which single row TOP 1 returns.
            def = new CursorDef[] {
                new CursorDef("P00XD2", "SELECT TOP 1 [FunId], [TDocId], [DocId] FROM [Document] WITH (NOLOCK) WHERE ([FunId] = @AV8FunId) AND ([TDocId] = @AV9TDocId) ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00XD2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
         }
      }

   }

}
