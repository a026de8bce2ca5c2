/*
 * Returns the trimmed description of a place of payment (LugarCob.CobDesc) for a given CobId.
 * execute stores the id, and initialize registers the result buffers with a provider built over
 * the helper class. executePrivate then runs the single select, keeps the first row and closes up.
 * The helper defines that select and copies its two columns into the registered buffers.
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
   /// A place of payment's description (LugarCob.CobDesc) from its id; "" when there is none.
   /// </summary>
   public class pgetdeslugcobro : GXProcedure
   {
      /// <summary>
      /// Owns a new context, so cleanup will close its connections.
      /// </summary>
      public pgetdeslugcobro( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public pgetdeslugcobro( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// initialize has to run before executePrivate, which uses the provider it creates.
      /// </summary>
      public void execute( short aP0_CobId ,
                           out string aP1_CobDesc )
      {
         this.AV8CobId = aP0_CobId;
         this.AV9CobDesc = "" ;
         initialize();
         executePrivate();
         aP1_CobDesc=this.AV9CobDesc;
      }

      void executePrivate( )
      {
         // Reset so that a missing row yields "".
         AV9CobDesc = "";
         /* Using cursor P00DL2 */
         pr_default.execute(0, new Object[] {AV8CobId});
         // Only the first row counts, because the break leaves after one pass. Status 101 with no
         // row skips the body.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A524CobId = P00DL2_A524CobId[0];
            A1573CobDesc = P00DL2_A1573CobDesc[0];
            // Trimmed, so a stored "  Caja  " comes back as "Caja".
            AV9CobDesc = StringUtil.Trim( A1573CobDesc);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only a procedure that created its own context closes the connections.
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
         P00DL2_A524CobId = new short[1] ;
         P00DL2_A1573CobDesc = new string[] {""} ;
                  A1573CobDesc = "";
         // The buffer order must match getResults: CobId in slot 0 and CobDesc in slot 1.
         pr_default = new DataStoreProvider(context, new pgetdeslugcobro__default(),
            new Object[][] {
                new Object[] {
               P00DL2_A524CobId, P00DL2_A1573CobDesc
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV8CobId ;
      private string AV9CobDesc ;
      private short A524CobId ;
      private string A1573CobDesc ;
      private short[] P00DL2_A524CobId ;
      private string[] P00DL2_A1573CobDesc ;
      private string aP1_CobDesc ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class pgetdeslugcobro__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
        };
      }

      /// <summary>
      /// Static and built on first use, so all instances share one definition.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00DL2;
            prmP00DL2 = new Object[] {
            new ParDef("@AV8CobId",GXType.Int16,3,0)
            };
            // @AV8CobId matches the single entry in prmP00DL2. NOLOCK reads without taking shared
            // locks.
            def= new CursorDef[] {
                new CursorDef("P00DL2", "SELECT [CobId], [CobDesc] FROM [LugarCob] WITH (NOLOCK) WHERE [CobId] = @AV8CobId ORDER BY [CobId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DL2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // CobDesc is read as varchar, with no null flag.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
         }
      }
   }

}
