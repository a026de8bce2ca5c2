/*
 * Finds the CondEsc1 row whose ConEId and ConEId1 both match the two inputs and returns its
 * ConEPuntaj, or 0 when no row matches. execute copies the inputs, and initialize creates the
 * provider bound to three one-element buffers. executePrivate opens cursor 0 with both keys, reads
 * only the first row, closes the cursor and calls cleanup. pgetconepuntaje__default holds the
 * SELECT and fills the buffers column by column.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The score of a grade of a behaviour scale (CondEsc1.ConEPuntaj); 0 when there is none.
   /// </summary>
   public class pgetconepuntaje : GXProcedure
   {
      /// <summary>
      /// When used as the main program it builds and loads its own context, and IsMain tells
      /// cleanup to close its connections.
      /// </summary>
      public pgetconepuntaje( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Runs inside a caller's context, whose connections cleanup leaves open.
      /// </summary>
      public pgetconepuntaje( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Both keys are required; a row that matches only one of them is not returned. Example:
      /// ConEId 3 and ConEId1 2 read the score of grade 2 of scale 3.
      /// </summary>
      public void execute( short aP0_ConEId ,
                           short aP1_ConEId1 ,
                           out short aP2_ConEPuntaje )
      {
         this.AV8ConEId = aP0_ConEId;
         this.AV9ConEId1 = aP1_ConEId1;
         this.AV10ConEPuntaje = 0 ;
         initialize();
         executePrivate();
         aP2_ConEPuntaje=this.AV10ConEPuntaje;
      }

      void executePrivate( )
      {
         // Reset so that a missing row gives 0 rather than any earlier value.
         AV10ConEPuntaje = 0;
         /* Using cursor P00CP2 */
         pr_default.execute(0, new Object[] {AV8ConEId, AV9ConEId1});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1243ConEId = P00CP2_A1243ConEId[0];
            A1247ConEId1 = P00CP2_A1247ConEId1[0];
            A1250ConEPuntaj = P00CP2_A1250ConEPuntaj[0];
            // Only the score leaves the procedure, and the loop stops after this first row.
            AV10ConEPuntaje = A1250ConEPuntaj;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed before cleanup, which closes the connections only when this is the
         // main program.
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
         P00CP2_A1243ConEId = new short[1] ;
         P00CP2_A1247ConEId1 = new short[1] ;
         P00CP2_A1250ConEPuntaj = new short[1] ;
         // Buffer order must match getResults: buf[0] holds ConEId, buf[1] ConEId1 and buf[2]
         // ConEPuntaj.
         pr_default = new DataStoreProvider(context, new pgetconepuntaje__default(),
            new Object[][] {
                new Object[] {
               P00CP2_A1243ConEId, P00CP2_A1247ConEId1, P00CP2_A1250ConEPuntaj
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV8ConEId ;
      private short AV9ConEId1 ;
      private short AV10ConEPuntaje ;
      private short A1243ConEId ;
      private short A1247ConEId1 ;
      private short A1250ConEPuntaj ;
      private short[] P00CP2_A1243ConEId ;
      private short[] P00CP2_A1247ConEId1 ;
      private short[] P00CP2_A1250ConEPuntaj ;
      private short aP2_ConEPuntaje ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class pgetconepuntaje__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
        };
      }

      /// <summary>
      /// The field is static, so it is defined on first use and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00CP2;
            prmP00CP2 = new Object[] {
            new ParDef("@AV8ConEId",GXType.Int16,4,0) ,
            new ParDef("@AV9ConEId1",GXType.Int16,4,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00CP2", "SELECT [ConEId], [ConEId1], [ConEPuntaj] FROM [CondEsc1] WITH (NOLOCK) WHERE [ConEId] = @AV8ConEId and [ConEId1] = @AV9ConEId1 ORDER BY [ConEId], [ConEId1] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CP2,1, GxCacheFrequency.OFF ,false,true )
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
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
         }
      }
   }

}
