/*
 * Looks up one row of CondEsc by ConEId and returns its ConENom with surrounding spaces trimmed,
 * or "" when no row is found. execute stores the input and calls initialize, which builds the data
 * store provider bound to two one-element buffers. executePrivate then runs cursor 0, takes at
 * most the first row, closes the cursor and cleans up. pgetconenom__default supplies the SELECT
 * and copies each fetched row into those buffers.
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
   /// A behaviour scale's name (CondEsc.ConENom); "" when there is none.
   /// </summary>
   public class pgetconenom : GXProcedure
   {
      /// <summary>
      /// For standalone use it creates its own context and loads the data stores, and IsMain makes
      /// cleanup close the connections it opened.
      /// </summary>
      public pgetconenom( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// When called from another program it reuses that program's context and leaves its
      /// connections open at cleanup.
      /// </summary>
      public pgetconenom( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( short aP0_ConEId ,
                           out string aP1_ConENom )
      {
         this.AV8ConEId = aP0_ConEId;
         this.AV9ConENom = "" ;
         // initialize must come before executePrivate, because it creates pr_default and the
         // buffers the cursor writes into.
         initialize();
         executePrivate();
         aP1_ConENom=this.AV9ConENom;
      }

      void executePrivate( )
      {
         // Reset here so the output stays "" when the cursor yields no row and the loop body never
         // runs.
         AV9ConENom = "";
         /* Using cursor P00CN2 */
         pr_default.execute(0, new Object[] {AV8ConEId});
         // Status 101 ends the loop, and the break below stops after the first row, so only that
         // row is used.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1243ConEId = P00CN2_A1243ConEId[0];
            A1409ConENom = P00CN2_A1409ConENom[0];
            // Example: a stored ConENom of " Bueno " is returned as "Bueno".
            AV9ConENom = StringUtil.Trim( A1409ConENom);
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
         AV9ConENom = "";
         P00CN2_A1243ConEId = new short[1] ;
         P00CN2_A1409ConENom = new string[] {""} ;
         A1409ConENom = "";
         // The buffers are listed in the order in which getResults fills buf[0] and buf[1].
         pr_default = new DataStoreProvider(context, new pgetconenom__default(),
            new Object[][] {
                new Object[] {
               P00CN2_A1243ConEId, P00CN2_A1409ConENom
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV8ConEId ;
      private string AV9ConENom ;
      private short A1243ConEId ;
      private string A1409ConENom ;
      private short[] P00CN2_A1243ConEId ;
      private string[] P00CN2_A1409ConENom ;
      private string aP1_ConENom ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class pgetconenom__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP00CN2;
            prmP00CN2 = new Object[] {
            new ParDef("@AV8ConEId",GXType.Int16,4,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00CN2", "SELECT [ConEId], [ConENom] FROM [CondEsc] WITH (NOLOCK) WHERE [ConEId] = @AV8ConEId ORDER BY [ConEId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CN2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Writes ConEId into buf[0] and ConENom, read as varchar, into buf[1].
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
         }
      }
   }

}
