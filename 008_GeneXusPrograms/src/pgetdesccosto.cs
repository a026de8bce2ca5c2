/*
 * Looks up a cost centre's description by id with one parameterised query and returns it trimmed.
 * execute copies both ref arguments into fields, and initialize binds the two receive arrays to
 * the cursor in pgetdesccosto__default. executePrivate reads at most one row. Both arguments are
 * ref, but only the description is changed.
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
   /// A cost centre's description (CCosto.CCDesc) from its id; "" when there is none.
   /// </summary>
   public class pgetdesccosto : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry with its own context; IsMain true lets cleanup close its connections.
      /// </summary>
      public pgetdesccosto( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false leaves the caller's connections open.
      /// </summary>
      public pgetdesccosto( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Any description passed in is discarded, and the id is handed back unchanged.
      /// </summary>
      public void execute( ref string aP0_FunCCId ,
                           ref string aP1_CCDesc )
      {
         this.AV8FunCCId = aP0_FunCCId;
         this.AV9CCDesc = aP1_CCDesc;
         initialize();
         executePrivate();
         aP0_FunCCId=this.AV8FunCCId;
         aP1_CCDesc=this.AV9CCDesc;
      }

      void executePrivate( )
      {
         // Clearing first makes an unknown id return an empty description, not the caller's
         // earlier value.
         AV9CCDesc = "";
         /* Using cursor P00DC2 */
         pr_default.execute(0, new Object[] {AV8FunCCId});
         // The break ends the loop after the first row; the body runs zero times when the id is
         // not found.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1570CCId = P00DC2_A1570CCId[0];
            A1571CCDesc = P00DC2_A1571CCDesc[0];
            // Trailing and leading spaces are removed before the description is returned.
            AV9CCDesc = StringUtil.Trim( A1571CCDesc);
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

      /// <summary>
      /// Runs on every execute, rebuilding pr_default and the two receive arrays.
      /// </summary>
      public override void initialize( )
      {
         P00DC2_A1570CCId = new string[] {""} ;
         P00DC2_A1571CCDesc = new string[] {""} ;
         A1570CCId = "";
         A1571CCDesc = "";
         // buf[0] receives CCId and buf[1] receives CCDesc, matching the SELECT column order read
         // in getResults.
         pr_default = new DataStoreProvider(context, new pgetdesccosto__default(),
            new Object[][] {
                new Object[] {
               P00DC2_A1570CCId, P00DC2_A1571CCDesc
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8FunCCId ;
      private string AV9CCDesc ;
      private string A1570CCId ;
      private string A1571CCDesc ;
      private string[] P00DC2_A1570CCId ;
      private string[] P00DC2_A1571CCDesc ;
      private string aP0_FunCCId ;
      private string aP1_CCDesc ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class pgetdesccosto__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
        };
      }

      /// <summary>
      /// Static: built on the first getCursors call and then reused.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00DC2;
            // The id is declared as Char with length 12, so it is sent as fixed-length text.
            prmP00DC2 = new Object[] {
            new ParDef("@AV8FunCCId",GXType.Char,12,0)
            };
            // Ordering by the filtered column leaves the first row the same as without ORDER BY
            // when CCId matches one row.
            def= new CursorDef[] {
                new CursorDef("P00DC2", "SELECT [CCId], [CCDesc] FROM [CCosto] WITH (NOLOCK) WHERE [CCId] = @AV8FunCCId ORDER BY [CCId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DC2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // No null flag is read for CCDesc; only the two strings are copied.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
         }
      }
   }

}
