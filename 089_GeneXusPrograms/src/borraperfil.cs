/*
 * Deletes one Perfiles row found by its encrypted key, then walks the LugarTra rows and calls
 * gprflugtra for each one with the deleted row's number. execute and executeSubmit both run
 * initialize before executePrivate, because initialize builds the cursor provider over
 * borraperfil__default. Cursor 0 reads the row under an update lock and cursor 1 deletes it. The
 * number read in that first loop is kept in AV11PrfCorrela and decides whether cursor 2's loop
 * over the places runs. cleanup then commits and ends the program.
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
   /// Deletes a profile by its key (perfiles' delete, after the user confirmed it). The key is
   /// stored encrypted, upper-cased and padded to 20 characters (as pgrabaperfil stores it). The
   /// profile's number (PrfCorrela) is free again once the row is gone, so the profile's
   /// permission character at that number in every place of work's TraPerfile block is reset to
   /// "N" (through gprflugtra), and a profile that takes the number later starts without them.
   /// Whether users still have the profile is the caller's check.
   /// </summary>
   public class borraperfil : GXProcedure
   {
      /// <summary>
      /// Standalone use: the instance owns a new context, and because IsMain is true, cleanup
      /// closes its connections.
      /// </summary>
      public borraperfil( )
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
      /// Called from another program: the instance shares the caller's context, and IsMain false
      /// keeps cleanup from closing the caller's connections.
      /// </summary>
      public borraperfil( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref string aP0_PrfClave )
      {
         this.AV8PrfClave = aP0_PrfClave;
         initialize();
         executePrivate();
         aP0_PrfClave=this.AV8PrfClave;
      }

      /// <summary>
      /// Runs the deletion on a thread-pool thread with a new instance whose context takes the
      /// caller's submit settings, and returns without waiting for it.
      /// </summary>
      public void executeSubmit( ref string aP0_PrfClave )
      {
         borraperfil objborraperfil;
         objborraperfil = new borraperfil();
         objborraperfil.AV8PrfClave = aP0_PrfClave;
         objborraperfil.context.SetSubmitInitialConfig(context);
         objborraperfil.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objborraperfil);
         aP0_PrfClave=this.AV8PrfClave;
      }

      /// <summary>
      /// Thread-pool entry point: an exception from the deletion is written to the event log and
      /// then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((borraperfil)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Cursor 0 compares against the stored encrypted form, so the key is normalised first:
         // "admin" becomes "ADMIN" plus 15 spaces, 20 characters in all, which is the length given
         // to pencriptar and to cursor 0's NChar(20) parameter.
         AV9PrfClaveEnc = StringUtil.Upper( StringUtil.PadR( AV8PrfClave, 20, " "));
         new pencriptar(context ).execute(  AV9PrfClaveEnc,  20,  "E", out  AV10Error, out  AV9PrfClaveEnc) ;
         // Stays 0 when no row matches, and that skips the place loop below.
         AV11PrfCorrela = 0;
         /* Using cursor P00BP2 */
         pr_default.execute(0, new Object[] {AV9PrfClaveEnc});
         // Status 101 means no more rows; the break makes this body run at most once, for the
         // first match.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A917PrfClave = P00BP2_A917PrfClave[0];
            A919PrfCorrela = P00BP2_A919PrfCorrela[0];
            // Copied before the delete, because the number is still needed after the row is gone.
            AV11PrfCorrela = A919PrfCorrela;
            /* Using cursor P00BP3 */
            pr_default.execute(1, new Object[] {A917PrfClave});
            pr_default.close(1);
            // Marks Perfiles as changed in the data store's smart cache, so that cached reads of
            // that table are not reused.
            dsDefault.SmartCacheProvider.SetUpdated("Perfiles") ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // A row whose number is 0 is deleted but leaves the places untouched, the same as a key
         // with no row.
         if ( AV11PrfCorrela > 0 )
         {
            /* Using cursor P00BP4 */
            pr_default.execute(2);
            // One gprflugtra call per place, in TraId order: with number 3, each TraId is passed
            // together with "N" and 3.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A129TraId = P00BP4_A129TraId[0];
               new gprflugtra(context ).execute(  A129TraId,  "N",  AV11PrfCorrela) ;
               pr_default.readNext(2);
            }
            pr_default.close(2);
         }
         // Commits through cleanup and closes the program.
         cleanup();
      }

      public override void cleanup( )
      {
         this.context.CommitDataStores("borraperfil",pr_default);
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
      /// Builds the one-element arrays that getResults fills with the current row, and registers
      /// them by cursor index: key and number for cursor 0, nothing for the delete, TraId for
      /// cursor 2.
      /// </summary>
      public override void initialize( )
      {
         AV9PrfClaveEnc = "";
         AV10Error = "";
         scmdbuf = "";
         P00BP2_A917PrfClave = new string[] {""} ;
         P00BP2_A919PrfCorrela = new short[1] ;
         A917PrfClave = "";
         P00BP4_A129TraId = new short[1] ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.borraperfil__default(),
            new Object[][] {
                new Object[] {
               P00BP2_A917PrfClave, P00BP2_A919PrfCorrela
               }
               , new Object[] {
               }
               , new Object[] {
               P00BP4_A129TraId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV11PrfCorrela ;
      private short A919PrfCorrela ;
      private short A129TraId ;
      private string AV8PrfClave ;
      private string AV9PrfClaveEnc ;
      private string AV10Error ;
      private string scmdbuf ;
      private string A917PrfClave ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00BP2_A917PrfClave ;
      private short[] P00BP2_A919PrfCorrela ;
      private short[] P00BP4_A129TraId ;
   }

   /// <summary>
   /// Defines the three cursors that borraperfil runs by index, and copies their row values into
   /// its buffers.
   /// </summary>
   public class borraperfil__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The position in this array is the cursor number used in pr_default.execute, and it must
         // match the buffer lists in initialize.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00BP2;
          prmP00BP2 = new Object[] {
          new ParDef("@AV9PrfClaveEnc",GXType.NChar,20,0)
          };
          Object[] prmP00BP3;
          prmP00BP3 = new Object[] {
          new ParDef("@PrfClave",GXType.NChar,20,0)
          };
          Object[] prmP00BP4;
          prmP00BP4 = new Object[] {
          };
          // UPDLOCK keeps the profile row locked from the read until the transaction ends, so the
          // row cannot change before the delete; the place list is read with NOLOCK and does not
          // wait on other transactions' locks.
          def= new CursorDef[] {
              new CursorDef("P00BP2", "SELECT [PrfClave], [PrfCorrela] FROM [Perfiles] WITH (UPDLOCK) WHERE [PrfClave] = @AV9PrfClaveEnc ORDER BY [PrfClave] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00BP2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00BP3", "DELETE FROM [Perfiles]  WHERE [PrfClave] = @PrfClave", GxErrorMask.GX_NOMASK,prmP00BP3)
             ,new CursorDef("P00BP4", "SELECT [TraId] FROM [LugarTra] WITH (NOLOCK) ORDER BY [TraId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BP4,100, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row by 1-based column: cursor 0 gives the 20-character key and the
    /// number, cursor 2 the TraId, and cursor 1, being a delete, yields no rows.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                return;
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                return;
       }
    }

 }

}
