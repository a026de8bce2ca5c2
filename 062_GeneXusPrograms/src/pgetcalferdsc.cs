/*
 * Looks up one holiday-calendar description by its code and returns it trimmed, or an empty string
 * when no row matches. execute stores the code and calls initialize to build a data-store provider
 * over the single cursor defined by the helper class. executePrivate then runs that cursor, copies
 * the first result, closes it and calls cleanup. The description buffer array is shared between
 * the provider and the procedure. A procedure built without a context opens its own and closes its
 * connections in cleanup, while one given a context leaves them open.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The description of a calendar of holidays (CalFer) by its code, "" when there is none:
   /// funbuscarexporta writes an employment's calendar by it. In no part: written from its caller.
   /// </summary>
   public class pgetcalferdsc : GXProcedure
   {
      public pgetcalferdsc( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public pgetcalferdsc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_CalFerId ,
                           out string aP1_CalFerDsc )
      {
         this.AV8CalFerId = aP0_CalFerId;
         // The output is cleared first, so a lookup that finds nothing returns an empty string.
         this.AV9CalFerDsc = "" ;
         initialize();
         executePrivate();
         aP1_CalFerDsc=this.AV9CalFerDsc;
      }

      void executePrivate( )
      {
         /* Using cursor P00GC2 */
         pr_default.execute(0, new Object[] {AV8CalFerId});
         // The buffer is read only when the status is not 101; with 101, AV9CalFerDsc keeps its
         // empty value.
         if ( pr_default.getStatus(0) != 101 )
         {
            // Trim removes surrounding blanks from the value of up to 30 characters that
            // getResults wrote into element 0.
            AV9CalFerDsc = StringUtil.Trim( P00GC2_A2101CalFerDsc[0]);
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // Only the context-less constructor sets IsMain, so only that instance closes connections
         // here.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9CalFerDsc = "";
         // This one-element array is the buffer that getResults fills for cursor 0, passed to the
         // provider in that cursor's slot.
         P00GC2_A2101CalFerDsc = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new pgetcalferdsc__default(),
            new Object[][] {
                new Object[] {
               P00GC2_A2101CalFerDsc
               }
            }
         );
      }

      private string AV8CalFerId ;
      private string AV9CalFerDsc ;
      private string[] P00GC2_A2101CalFerDsc ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class pgetcalferdsc__default : DataStoreHelperBase, IDataStoreHelper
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
         // def is static, so the cursor definitions are built once and shared by every instance.
         if ( def == null )
         {
            // The code parameter is bound as a 3-character NChar value.
            Object[] prmP00GC2 = new Object[] {new ParDef("@AV8CalFerId",GXType.NChar,3,0)};
            def= new CursorDef[] {
                new CursorDef("P00GC2", "SELECT [CalFerDsc] FROM [CalFer] WITH (NOLOCK) WHERE [CalFerId] = @AV8CalFerId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GC2,1, GxCacheFrequency.OFF ,true,true )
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
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  return;
         }
      }

   }

}
