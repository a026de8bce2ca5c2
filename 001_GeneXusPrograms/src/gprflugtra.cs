/*
 * Sets one profile's character in a place of work's encrypted permission block and writes the
 * block back. execute runs on the caller's thread; executeSubmit runs a separate instance on a
 * thread-pool worker. Both call initialize before executePrivate, because initialize builds the
 * cursor provider that executePrivate uses. executePrivate reads the LugarTra row under an update
 * lock through cursor 0 of gprflugtra__default, decrypts, edits and re-encrypts the block, and
 * writes it with cursor 1. cleanup then commits, which also ends the lock.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Records one profile's permission on one place of work. TraPerfile holds, encrypted as an
   /// 84-character block, one permission character per profile number ("S" or "N"): the character
   /// at the profile's number is replaced and the block is encrypted and stored again. The reading
   /// side is abmperfiles' Lugtra_Load (E177X2) and perlugtrabajo.
   /// </summary>
   public class gprflugtra : GXProcedure
   {
      /// <summary>
      /// Standalone use: the procedure builds and owns its context, so IsMain is true and cleanup
      /// closes the connections.
      /// </summary>
      public gprflugtra( )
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
      /// Called from another program: the caller's context is shared, and IsMain false leaves its
      /// connections open after cleanup.
      /// </summary>
      public gprflugtra( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( short aP0_TraId ,
                           string aP1_LugTraPermiso ,
                           short aP2_PrfCorrelativo )
      {
         this.AV8TraId = aP0_TraId;
         this.AV9LugTraPermiso = aP1_LugTraPermiso;
         this.AV10PrfCorrelativo = aP2_PrfCorrelativo;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Returns at once: the copy gets a new context with the caller's submit settings, and its
      /// work, commit included, happens later on a pool thread, so the row may not yet be changed
      /// when this returns.
      /// </summary>
      public void executeSubmit( short aP0_TraId ,
                                 string aP1_LugTraPermiso ,
                                 short aP2_PrfCorrelativo )
      {
         gprflugtra objgprflugtra;
         objgprflugtra = new gprflugtra();
         objgprflugtra.AV8TraId = aP0_TraId;
         objgprflugtra.AV9LugTraPermiso = aP1_LugTraPermiso;
         objgprflugtra.AV10PrfCorrelativo = aP2_PrfCorrelativo;
         objgprflugtra.context.SetSubmitInitialConfig(context);
         objgprflugtra.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgprflugtra);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gprflugtra)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log first, since no caller waits on the queued
            // work item.
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P009Z2 */
         pr_default.execute(0, new Object[] {AV8TraId});
         // Only the first row is used, because of the break below; when no LugarTra row has this
         // TraId, nothing is changed and cleanup still commits.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A129TraId = P009Z2_A129TraId[0];
            A1300TraPerfile = P009Z2_A1300TraPerfile[0];
            // The stored block is padded to its 84 characters (as the character column keeps it)
            // and decrypted; the profile's character sits at the position of its number.
            AV11TraPerfiles = StringUtil.PadR( A1300TraPerfile, 84, " ");
            // The error output of this decrypting call is overwritten by the encrypting call
            // below, so only the encryption result decides whether the row is written.
            new pencriptar(context ).execute(  AV11TraPerfiles,  84,  "D", out  AV12Error, out  AV11TraPerfiles) ;
            // A number outside the block (0 when the profile was not saved) changes nothing.
            if ( ( AV10PrfCorrelativo >= 1 ) && ( AV10PrfCorrelativo <= 84 ) )
            {
               // Example: number 3 and permission "S" give characters 1-2 of the old block, then
               // "S", then characters 4-84 (81 of them), 84 in all; number 84 keeps 83 characters,
               // adds the new one and takes an empty tail. An empty permission is padded to one
               // space, and that space is stored.
               AV11TraPerfiles = StringUtil.Substring( AV11TraPerfiles, 1, AV10PrfCorrelativo-1) + StringUtil.Substring( StringUtil.PadR( AV9LugTraPermiso, 1, " "), 1, 1) + StringUtil.Substring( AV11TraPerfiles, AV10PrfCorrelativo+1, 84-AV10PrfCorrelativo);
               new pencriptar(context ).execute(  AV11TraPerfiles,  84,  "E", out  AV12Error, out  AV13TraPerfileEnc) ;
               // A block that could not be encrypted is not stored, so the place keeps its
               // previous permissions.
               if ( StringUtil.StrCmp(AV12Error, "S") != 0 )
               {
                  // The attribute must hold the new text before cursor 1 runs, since the update's
                  // parameters are taken from A1300TraPerfile and A129TraId.
                  A1300TraPerfile = AV13TraPerfileEnc;
                  /* Using cursor P009Z3 */
                  pr_default.execute(1, new Object[] {A1300TraPerfile, A129TraId});
                  pr_default.close(1);
                  dsDefault.SmartCacheProvider.SetUpdated("LugarTra") ;
               }
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // Runs after cursor 0 is closed; the update lock from the select lasts until the commit
         // in cleanup.
         cleanup();
      }

      public override void cleanup( )
      {
         this.context.CommitDataStores("gprflugtra",pr_default);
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
      /// Creates the one-element buffers that cursor 0 fills through getResults and hands them to a
      /// new DataStoreProvider; its second, empty array belongs to the update cursor, which returns
      /// no rows.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P009Z2_A129TraId = new short[1] ;
         P009Z2_A1300TraPerfile = new string[] {""} ;
         A1300TraPerfile = "";
         AV11TraPerfiles = "";
         AV12Error = "";
         AV13TraPerfileEnc = "";
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.gprflugtra__default(),
            new Object[][] {
                new Object[] {
               P009Z2_A129TraId, P009Z2_A1300TraPerfile
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV8TraId ;
      /// <summary>
      /// Only values 1 through 84 address a character of the block.
      /// </summary>
      private short AV10PrfCorrelativo ;
      private short A129TraId ;
      private string AV9LugTraPermiso ;
      private string scmdbuf ;
      private string A1300TraPerfile ;
      private string AV11TraPerfiles ;
      /// <summary>
      /// Set by pencriptar; the value "S" keeps the new block from being written.
      /// </summary>
      private string AV12Error ;
      private string AV13TraPerfileEnc ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P009Z2_A129TraId ;
      private string[] P009Z2_A1300TraPerfile ;
   }

   /// <summary>
   /// Statements of the procedure: index 0 reads the row to change, index 1 writes it back.
   /// </summary>
   public class gprflugtra__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so it is built on the first getCursors call and shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
      if ( def == null )
      {
         Object[] prmP009Z2;
         prmP009Z2 = new Object[] {
         new ParDef("@AV8TraId",GXType.Int16,3,0)
         };
         Object[] prmP009Z3;
         prmP009Z3 = new Object[] {
         new ParDef("@TraPerfile",GXType.NChar,84,0) ,
         new ParDef("@TraId",GXType.Int16,3,0)
         };
         // The @TraPerfile parameter is NChar 84, the same length the block is padded to and
         // encrypted at.
         def= new CursorDef[] {
             new CursorDef("P009Z2", "SELECT [TraId], [TraPerfile] FROM [LugarTra] WITH (UPDLOCK) WHERE [TraId] = @AV8TraId ORDER BY [TraId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP009Z2,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("P009Z3", "UPDATE [LugarTra] SET [TraPerfile]=@TraPerfile  WHERE [TraId] = @TraId", GxErrorMask.GX_NOMASK,prmP009Z3)
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // TraId and the 84-character block go into the buffers that initialize created.
            case 0 :
               ((short[]) buf[0])[0] = rslt.getShort(1) ;
               ((string[]) buf[1])[0] = rslt.getString(2, 84) ;
               return;
      }
   }

 }

}
