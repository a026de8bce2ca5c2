/*
 * Looks up one row of EscCuObj by its EsCOId and hands back that row's EsCONom, or "" when no row
 * has that number. execute stores the number and clears the result, initialize builds the cursor
 * provider with its buffers, and executePrivate runs the one SELECT, copies the first row's name
 * and stops. cleanup then closes the cursor, and closes the connections too when this object made
 * its own context. executeUdp wraps execute for callers that want the name as a return value. For
 * example, execute(4, out n) gives n the name of scale 4, or "" if there is none.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The name of an objectives' scale (EscCuObj's EsCONom) by its number, "" when there is none
   /// (impevobjetivos' audit line of an imported objective; 122's lgeevobjres).
   /// </summary>
   public class pgetesconom : GXProcedure
   {
      /// <summary>
      /// Stand-alone use: builds and owns a new context, so IsMain is true and cleanup closes its
      /// connections.
      /// </summary>
      public pgetesconom( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Use from another program: shares the caller's context, and IsMain false leaves its
      /// connections open after cleanup.
      /// </summary>
      public pgetesconom( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( short aP0_EsCOId ,
                           out string aP1_EsCONom )
      {
         this.AV8EsCOId = aP0_EsCOId;
         // This empty default is what the caller gets when the SELECT finds no row.
         this.AV9EsCONom = "" ;
         initialize();
         executePrivate();
         aP1_EsCONom=this.AV9EsCONom;
      }

      public string executeUdp( short aP0_EsCOId )
      {
         // aP1_EsCONom is a field only so that this call has an out target; the value returned is
         // AV9EsCONom, which execute also copied there.
         execute(aP0_EsCOId, out aP1_EsCONom);
         return AV9EsCONom ;
      }

      void executePrivate( )
      {
         /* Using cursor P00EN2 */
         pr_default.execute(0, new Object[] {AV8EsCOId});
         // Status 101 ends the loop when no row is left; with no match the body never runs and the
         // name stays empty.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1394EsCOId = P00EN2_A1394EsCOId[0];
            A1397EsCONom = P00EN2_A1397EsCONom[0];
            AV9EsCONom = A1397EsCONom;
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
         AV9EsCONom = "";
         A1397EsCONom = "";
         P00EN2_A1394EsCOId = new short[1] ;
         P00EN2_A1397EsCONom = new string[] {""} ;
         // The inner array holds the two buffers that getResults fills with the fetched row's id
         // and name, in the order of its buf indices.
         pr_default = new DataStoreProvider(context, new pgetesconom__default(),
            new Object[][] {
                new Object[] {
               P00EN2_A1394EsCOId, P00EN2_A1397EsCONom
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV8EsCOId ;
      private short A1394EsCOId ;
      private string AV9EsCONom ;
      private string A1397EsCONom ;
      private string aP1_EsCONom ;
      private short[] P00EN2_A1394EsCOId ;
      private string[] P00EN2_A1397EsCONom ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class pgetesconom__default : DataStoreHelperBase, IDataStoreHelper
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
         // def is static, so the cursor definition is built once and shared by every instance.
         if ( def == null )
         {
            Object[] prmP00EN2;
            prmP00EN2 = new Object[] {
            new ParDef("@AV8EsCOId",GXType.Int16,4,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00EN2", "SELECT [EsCOId], [EsCONom] FROM [EscCuObj] WITH (NOLOCK) WHERE [EsCOId] = @AV8EsCOId ORDER BY [EsCOId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EN2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 2 is read with a length of 30 into buf[1], the name buffer that initialize
               // registered.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  return;
         }
      }

   }

}
