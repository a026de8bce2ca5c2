/*
 * Looks up one annotation code in the FicCod table and returns its description through the second
 * ref parameter. The description is cleared first, so a code with no row gives "" and a matching
 * row gives its FicDesc. Only a SELECT runs, so cleanup closes connections without a commit.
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
   /// The description of a file entry's code (FicCod), "" when the code is not one: what
   /// funlegajomodif shows beside the code and checks ("El código de anotación no existe"). It is
   /// in no part: written from its caller.
   /// </summary>
   public class pleeficcod : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry with its own context; cleanup closes its connections.
      /// </summary>
      public pleeficcod( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Called entry sharing the caller's context; connections stay open.
      /// </summary>
      public pleeficcod( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The code comes back unchanged. The incoming description is overwritten before the lookup,
      /// so the caller's value never comes back.
      /// </summary>
      public void execute( ref string aP0_FicCod ,
                           ref string aP1_FicDesc )
      {
         this.AV8FicCod = aP0_FicCod;
         this.AV9FicDesc = aP1_FicDesc;
         initialize();
         executePrivate();
         aP0_FicCod=this.AV8FicCod;
         aP1_FicDesc=this.AV9FicDesc;
      }

      private void executePrivate( )
      {
         AV9FicDesc = "";
         /* Using cursor P00LC2 */
         pr_default.execute(0, new Object[] {AV8FicCod});
         // TOP 1 and the break make this a single lookup that reads at most one row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A228FicCod = P00LC2_A228FicCod[0];
            A229FicDesc = P00LC2_A229FicDesc[0];
            n229FicDesc = P00LC2_n229FicDesc[0];
            // A found row sets the description, read as up to 30 characters by getResults.
            AV9FicDesc = A229FicDesc;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// No CommitDataStores here, unlike the procedures that write.
      /// </summary>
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
         // Empty starting values and one-element buffers that cursor 0 fills.
         A228FicCod = "";
         A229FicDesc = "";
         P00LC2_A228FicCod = new string[] {""} ;
         P00LC2_A229FicDesc = new string[] {""} ;
         P00LC2_n229FicDesc = new bool[] {false} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pleeficcod__default(),
            new Object[][] {
                new Object[] {
               P00LC2_A228FicCod, P00LC2_A229FicDesc, P00LC2_n229FicDesc
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8FicCod ;
      private string AV9FicDesc ;
      private string A228FicCod ;
      private string A229FicDesc ;
      private bool n229FicDesc ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00LC2_A228FicCod ;
      private string[] P00LC2_A229FicDesc ;
      private bool[] P00LC2_n229FicDesc ;
   }

   public class pleeficcod__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// def is static, so the definition is built once and shared.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00LC2;
            prmP00LC2 = new Object[] {
            new ParDef("@AV8FicCod",GXType.NChar,6,0)
            };
            // The code parameter is NChar 6, the length of FicCod. NOLOCK lets the read go ahead
            // without waiting on other transactions' locks.
            def= new CursorDef[] {
                new CursorDef("P00LC2", "SELECT TOP 1 [FicCod], [FicDesc] FROM [FicCod] WITH (NOLOCK) WHERE [FicCod] = @AV8FicCod ORDER BY [FicCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LC2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         // Reads the code as 6 characters and the description as 30; wasNull sets the third buffer
         // for the description.
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
         }
      }

   }

}
