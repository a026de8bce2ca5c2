/*
 * Looks up one kinship description by its number. execute stores the number and initialize builds
 * a provider whose cursor 0 is the single query in getprtdes__default; executePrivate then copies
 * the first row's description, trimmed, into the output, or leaves "" when no row exists.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The description of a kinship (Parentes) by its number, "" when there is none: funbuscar shows a
   /// family criterion of kinship (FamPrtId) by it. In no part: written from its caller.
   /// </summary>
   public class getprtdes : GXProcedure
   {
      public getprtdes( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public getprtdes( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( short aP0_PrtId ,
                           out string aP1_PrtDes )
      {
         // The output starts as "", so a number with no row returns an empty description.
         this.AV8PrtId = aP0_PrtId;
         this.AV9PrtDes = "" ;
         initialize();
         executePrivate();
         aP1_PrtDes=this.AV9PrtDes;
      }

      void executePrivate( )
      {
         /* Using cursor P00GP2 */
         pr_default.execute(0, new Object[] {AV8PrtId});
         // 101 is the end-of-data status, the same one that read loops test; any other status
         // takes the first row's PrtDes with its padding trimmed.
         if ( pr_default.getStatus(0) != 101 )
         {
            AV9PrtDes = StringUtil.Trim( P00GP2_A1139PrtDes[0]);
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // ExitApp runs after every lookup, whichever constructor was used.
         ExitApp();
      }

      public override void initialize( )
      {
         AV9PrtDes = "";
         P00GP2_A1139PrtDes = new string[] {""} ;
         // getResults writes column 1 into this buffer array, so P00GP2_A1139PrtDes[0] holds the
         // description after the cursor executes.
         pr_default = new DataStoreProvider(context, new getprtdes__default(),
            new Object[][] {
                new Object[] {
               P00GP2_A1139PrtDes
               }
            }
         );
      }

      private short AV8PrtId ;
      private string AV9PrtDes ;
      private string[] P00GP2_A1139PrtDes ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class getprtdes__default : DataStoreHelperBase, IDataStoreHelper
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
         // def is static, so the cursor definition is built on first use and then shared by every
         // instance.
         if ( def == null )
         {
            // The single Int16 parameter carries the number given to execute.
            Object[] prmP00GP2 = new Object[] {new ParDef("@AV8PrtId",GXType.Int16,4,0)};
            def= new CursorDef[] {
                new CursorDef("P00GP2", "SELECT [PrtDes] FROM [Parentes] WITH (NOLOCK) WHERE [PrtId] = @AV8PrtId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GP2,1, GxCacheFrequency.OFF ,true,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Cursor 0 is the only case; it reads PrtDes as a string of at most 10 characters into
         // the one buffer slot.
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  return;
         }
      }

   }

}
