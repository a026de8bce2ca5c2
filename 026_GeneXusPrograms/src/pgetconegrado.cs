/*
 * Looks up the grade text of one CondEsc1 row by its two short keys and hands it back trimmed.
 * execute stores the keys and runs initialize, which builds the buffers and the data-store
 * provider. It then runs executePrivate, which opens cursor P00CG2, takes only the first row and
 * closes the cursor before cleanup. The out parameter is copied last, so when no row matches it
 * stays empty.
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
   /// The grade (ConEGrado) of a behaviour scale's level: scale ConEId, level ConEId1 (CondEsc1);
   /// empty when there is none.
   /// </summary>
   public class pgetconegrado : GXProcedure
   {
      /// <summary>
      /// Opens its own context and data stores and marks itself as main, so cleanup will close the
      /// connections.
      /// </summary>
      public pgetconegrado( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// With a caller's context the procedure is not main, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pgetconegrado( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( short aP0_ConEId ,
                           short aP1_ConEId1 ,
                           out string aP2_ConEGrado )
      {
         this.A1243ConEId = aP0_ConEId;
         this.A1244ConEId1 = aP1_ConEId1;
         this.AV8ConEGrado = "" ;
         // initialize has to run before executePrivate because it creates pr_default and the
         // buffer the cursor fills.
         initialize();
         executePrivate();
         aP2_ConEGrado=this.AV8ConEGrado;
      }

      void executePrivate( )
      {
         /* Using cursor P00CG2 */
         pr_default.execute(0, new Object[] {A1243ConEId, A1244ConEId1});
         // A status of 101 means the cursor has no more rows; the break below limits the body to a
         // single pass.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1248ConEGrado = P00CG2_A1248ConEGrado[0];
            // A grade stored as 40 characters with trailing blanks comes back without its
            // surrounding blanks.
            AV8ConEGrado = StringUtil.Trim( A1248ConEGrado);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closes the cursor whether or not a row was found, before cleanup ends the procedure.
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV8ConEGrado = "";
         A1248ConEGrado = "";
         P00CG2_A1243ConEId = new short[1] ;
         P00CG2_A1244ConEId1 = new short[1] ;
         P00CG2_A1248ConEGrado = new string[] {""} ;
         // The inner array is bound by position to getResults slots 0 to 2 of cursor 0, so its
         // order must match the SELECT.
         pr_default = new DataStoreProvider(context, new pgetconegrado__default(),
            new Object[][] {
                new Object[] {
               P00CG2_A1243ConEId, P00CG2_A1244ConEId1, P00CG2_A1248ConEGrado
               }
            }
         );
         context.Gx_err = 0;
      }

      private short A1243ConEId ;
      private short A1244ConEId1 ;
      private string AV8ConEGrado ;
      private string A1248ConEGrado ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00CG2_A1243ConEId ;
      private short[] P00CG2_A1244ConEId1 ;
      private string[] P00CG2_A1248ConEGrado ;
   }

   public class pgetconegrado__default : DataStoreHelperBase, IDataStoreHelper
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
          Object[] prmP00CG2;
          // Both keys are Int16, matching the short values passed to execute.
          prmP00CG2 = new Object[] {
          new ParDef("@ConEId",GXType.Int16,4,0) ,
          new ParDef("@ConEId1",GXType.Int16,4,0)
          };
          def= new CursorDef[] {
              new CursorDef("P00CG2", "SELECT [ConEId], [ConEId1], [ConEGrado] FROM [CondEsc1] WITH (NOLOCK) WHERE [ConEId] = @ConEId and [ConEId1] = @ConEId1 ORDER BY [ConEId], [ConEId1] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CG2,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The grade lands in buf[2], which is the array executePrivate reads.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((string[]) buf[2])[0] = rslt.getString(3, 40) ;
                return;
       }
    }

 }

}
