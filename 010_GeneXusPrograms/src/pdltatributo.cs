/*
 * Removes one additional attribute by its FunAId with two DELETE statements, which
 * pdltatributo__default holds as update cursors 0 and 1. execute copies the identifier in and runs
 * the deletes through pr_default. It marks each table as changed in the Default store's cache and
 * leaves committing to cleanup.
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
   /// Deletes an additional attribute (atribadicionales' delete, after the user confirmed it):
   /// the values stored for it (FunAtrVa) and then its definition (FunAtrib), as 081's
   /// pimpatribadic deletes an attribute that it replaces. Whether a report names the attribute
   /// is the caller's check.
   /// </summary>
   public class pdltatributo : GXProcedure
   {
      /// <summary>
      /// Used as the main program: it creates a new context with its three data stores, and IsMain
      /// makes cleanup close the connections.
      /// </summary>
      public pdltatributo( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used from a caller's context; with IsMain false, the caller's connections stay open at
      /// cleanup.
      /// </summary>
      public pdltatributo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The identifier goes back to the caller unchanged, since nothing here assigns it.
      /// </summary>
      public void execute( ref short aP0_FunAId )
      {
         this.AV8FunAId = aP0_FunAId;
         initialize();
         executePrivate();
         aP0_FunAId=this.AV8FunAId;
      }

      void executePrivate( )
      {
         /* Using cursor P00DA2 */
         pr_default.execute(0, new Object[] {AV8FunAId});
         // An attribute without stored values deletes no rows here, and the run goes on to the
         // definition.
         pr_default.close(0);
         dsDefault.SmartCacheProvider.SetUpdated("FunAtrVa") ;
         /* Using cursor P00DA3 */
         pr_default.execute(1, new Object[] {AV8FunAId});
         pr_default.close(1);
         // Values go first and the definition second, so no FunAtrVa row is left for an FunAId
         // whose FunAtrib row is gone, even between the two statements.
         dsDefault.SmartCacheProvider.SetUpdated("FunAtrib") ;
         cleanup();
      }

      public override void cleanup( )
      {
         // Both deletes are committed here together, after the second one, through the data stores
         // that pr_default used.
         this.context.CommitDataStores("pdltatributo",pr_default);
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
         // One empty result buffer per cursor, since both cursors are deletes that return no rows.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pdltatributo__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV8FunAId ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class pdltatributo__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00DA2;
          prmP00DA2 = new Object[] {
          new ParDef("@AV8FunAId",GXType.Int16,4,0)
          };
          Object[] prmP00DA3;
          prmP00DA3 = new Object[] {
          new ParDef("@AV8FunAId",GXType.Int16,4,0)
          };
          // The entry order is the cursor number that executePrivate uses: 0 deletes the values, 1
          // the definition.
          def= new CursorDef[] {
              new CursorDef("P00DA2", "DELETE FROM [FunAtrVa]  WHERE [FunAId] = @AV8FunAId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DA2)
             ,new CursorDef("P00DA3", "DELETE FROM [FunAtrib]  WHERE [FunAId] = @AV8FunAId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00DA3)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

 }

}
