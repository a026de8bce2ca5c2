/*
 * Looks up a schedule group's description (GrupoHor.GHDesc) by its character id and hands it back
 * trimmed through a ref parameter. execute copies both arguments in, and initialize registers the
 * buffers with a provider over the helper class. executePrivate then runs the one select, keeps
 * only the first row and closes up. The helper defines that select and copies its two columns into
 * the buffers.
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
   /// A schedule group's (shift's) description (GrupoHor.GHDesc) from its id; "" when there is none.
   /// </summary>
   public class pgetdesturno : GXProcedure
   {
      /// <summary>
      /// Owns a new context, so cleanup closes its connections.
      /// </summary>
      public pgetdesturno( )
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
      public pgetdesturno( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Both arguments are ref. The id is written back unchanged, and the description passed in is
      /// overwritten, becoming "" when no group matches.
      /// </summary>
      public void execute( ref string aP0_GHId ,
                           ref string aP1_GHDesc )
      {
         this.AV8GHId = aP0_GHId;
         this.AV9GHDesc = aP1_GHDesc;
         initialize();
         executePrivate();
         aP0_GHId=this.AV8GHId;
         aP1_GHDesc=this.AV9GHDesc;
      }

      void executePrivate( )
      {
         // Discards any description the caller passed in.
         AV9GHDesc = "";
         /* Using cursor P00DT2 */
         pr_default.execute(0, new Object[] {AV8GHId});
         // Status 101 ends the loop, and the break stops it after the first row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A395GHId = P00DT2_A395GHId[0];
            A1572GHDesc = P00DT2_A1572GHDesc[0];
            // Trimmed, so "  Noche " comes back as "Noche".
            AV9GHDesc = StringUtil.Trim( A1572GHDesc);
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
         // Both buffers start as one-element arrays holding "", in the order getResults fills
         // them.
         P00DT2_A395GHId = new string[] {""} ;
         P00DT2_A1572GHDesc = new string[] {""} ;
         A395GHId = "";
         A1572GHDesc = "";
         pr_default = new DataStoreProvider(context, new pgetdesturno__default(),
            new Object[][] {
                new Object[] {
               P00DT2_A395GHId, P00DT2_A1572GHDesc
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8GHId ;
      private string AV9GHDesc ;
      private string A395GHId ;
      private string A1572GHDesc ;
      private string[] P00DT2_A395GHId ;
      private string[] P00DT2_A1572GHDesc ;
      private string aP0_GHId ;
      private string aP1_GHDesc ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class pgetdesturno__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP00DT2;
            prmP00DT2 = new Object[] {
            new ParDef("@AV8GHId",GXType.Char,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00DT2", "SELECT [GHId], [GHDesc] FROM [GrupoHor] WITH (NOLOCK) WHERE [GHId] = @AV8GHId ORDER BY [GHId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DT2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Neither column gets a null flag.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
         }
      }
   }

}
