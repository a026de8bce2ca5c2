using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Run after a change of a table that may be copied between companies (the parameters
   /// "SincroAuto" of pparlc say whether it is): tfunatributos' After Trn and 060's funatrvalores
   /// call it with no parameters and take nothing back. What it records for that copy is in no
   /// part, so it records nothing.
   /// </summary>
   public class psincmodificacion : GXProcedure
   {
      public psincmodificacion( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public psincmodificacion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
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
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }
   }

}
