/*
 * Reads or stores a user name held in the UData column of table U in the TELLAVIO_MASTER data
 * store, under a key obtained from pmanuclave. With action "L" it reads the row for that key and
 * converts its data through pmannuudata with action "D". With any other action it builds the data
 * through pmannuudata with action "A" and updates the row, inserting it when no row was updated.
 * Data access goes through the three cursors defined in prglgnu__tellavio_master, and cleanup
 * commits before closing.
 */
using System ;
using System.Threading ;
using GeneXus.Application ;
using GeneXus.Data ;
using GeneXus.Procedure ;
using GeneXus.Utils ;
using GeneXus.Data.ADO ;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class prglgnu : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it has its own context and data stores looked up by name, and cleanup
      /// closes its connections.
      /// </summary>
      public prglgnu( )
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
      /// Shares the caller's context and leaves its connections open at cleanup.
      /// </summary>
      public prglgnu( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// aP1_NomUsuario is input on the write path and output on the read path. After "L" it holds
      /// the name found, or an empty string when no row matches the key.
      /// </summary>
      public void execute( string aP0_accion ,
                           ref string aP1_NomUsuario )
      {
         this.AV8accion = aP0_accion;
         this.AV11NomUsuario = aP1_NomUsuario;
         initialize();
         executePrivate();
         aP1_NomUsuario=this.AV11NomUsuario;
      }

      /// <summary>
      /// The ref argument is the instance field aP1_NomUsuario, so the name sent in is whatever
      /// that field holds, which is null on a fresh instance.
      /// </summary>
      public string executeUdp( string aP0_accion )
      {
         execute(aP0_accion, ref aP1_NomUsuario);
         return AV11NomUsuario ;
      }

      public void executeSubmit( string aP0_accion ,
                                 ref string aP1_NomUsuario )
      {
         prglgnu objprglgnu;
         objprglgnu = new prglgnu();
         objprglgnu.AV8accion = aP0_accion;
         objprglgnu.AV11NomUsuario = aP1_NomUsuario;
         objprglgnu.context.SetSubmitInitialConfig(context);
         objprglgnu.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objprglgnu);
         aP1_NomUsuario=this.AV11NomUsuario;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            prglgnu stateinfoobj = (prglgnu)stateInfo;
            stateinfoobj.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "PlanCapacitacion", e);
            throw ;
         }
      }

      /// <summary>
      /// The key is fetched first on every call, because both the read and the write look up the
      /// row by it; pmanuclave returns it through its last ref argument.
      /// </summary>
      void executePrivate( )
      {
         GXt_char1 = AV9UClave ;
         GXt_char2 = "NU" ;
         GXt_char3 = "" ;
         GXt_int4 = 0 ;
         new pmanuclave(context ).execute(  "A", ref  GXt_char2, ref  GXt_char3, ref  GXt_int4, ref  GXt_char1) ;
         AV9UClave = GXt_char1 ;
         // StrCmp compares against "L" exactly; any other value takes the write path.
         if ( StringUtil.StrCmp(AV8accion, "L") == 0 )
         {
            AV15GXLvl4 = 0 ;
            /* Using cursor P00422 */
            pr_tellavio_master.execute(0, new Object[] {AV9UClave});
            // Status 101 marks that no row is available. Because of the break, the body runs at
            // most once, so only the first row for the key is used, and AV15GXLvl4 records that a
            // row was found.
            while ( (pr_tellavio_master.getStatus(0) != 101) )
            {
               A1110UClave = P00422_A1110UClave[0] ;
               A1111UData = P00422_A1111UData[0] ;
               AV15GXLvl4 = 1 ;
               AV10UData = A1111UData ;
               // pmannuudata takes the stored data and sets the user name and version through its
               // ref arguments.
               new pmannuudata(context ).execute(  "D", ref  AV12version, ref  AV11NomUsuario, ref  AV10UData) ;
               break;
            }
            pr_tellavio_master.close(0);
            if ( AV15GXLvl4 == 0 )
            {
               AV11NomUsuario = "" ;
            }
         }
         else
         {
            // The write path always passes version 1 to pmannuudata, which builds AV10UData from
            // the given name.
            AV12version = 1 ;
            new pmannuudata(context ).execute(  "A", ref  AV12version, ref  AV11NomUsuario, ref  AV10UData) ;
            AV16GXLvl19 = 0 ;
            /* Using cursor P00423 */
            pr_tellavio_master.execute(1, new Object[] {AV10UData, AV9UClave});
            // The update is tried first; any status other than 101 means a row existed, so
            // AV16GXLvl19 marks that no insert is needed.
            if ( (pr_tellavio_master.getStatus(1) != 101) )
            {
               AV16GXLvl19 = 1 ;
            }
            pr_tellavio_master.close(1);
            // Table U is marked as changed for the smart cache after each write, so earlier cached
            // reads of it are not reused.
            dsTELLAVIO_MASTER.SmartCacheProvider.SetUpdated("U") ;
            // No row was updated, so a row with the key and the new data is inserted instead.
            if ( AV16GXLvl19 == 0 )
            {
               /*
                  INSERT RECORD ON TABLE U

               */
               A1110UClave = AV9UClave ;
               A1111UData = AV10UData ;
               /* Using cursor P00424 */
               pr_tellavio_master.execute(2, new Object[] {A1110UClave, A1111UData});
               pr_tellavio_master.close(2);
               dsTELLAVIO_MASTER.SmartCacheProvider.SetUpdated("U") ;
               // A status of 1 from the insert becomes Gx_err 1 with the GXM_noupdate message;
               // otherwise the error state is cleared.
               if ( (pr_tellavio_master.getStatus(2) == 1) )
               {
                  context.Gx_err = 1 ;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "") ;
               }
               else
               {
                  context.Gx_err = 0 ;
                  Gx_emsg = "" ;
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Commits pending data-store work before any connections are closed.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("prglgnu", pr_default);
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
         AV9UClave = "" ;
         GXt_char1 = "" ;
         GXt_char2 = "" ;
         GXt_char3 = "" ;
         scmdbuf = "" ;
         P00422_A1110UClave = new string[] {""} ;
         P00422_A1111UData = new string[] {""} ;
         A1110UClave = "" ;
         A1111UData = "" ;
         AV10UData = "" ;
         Gx_emsg = "" ;
         // Cursor 0 writes its results into the two P00422 arrays. Cursors 1 and 2 are the update
         // and the insert and return no columns, hence their empty buffer lists.
         pr_tellavio_master = new DataStoreProvider(context, new prglgnu__tellavio_master(),
            new Object[][] {
                new Object[] {
               P00422_A1110UClave, P00422_A1111UData
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0 ;
      }

      private short GXt_int4 ;
      private short AV15GXLvl4 ;
      private short AV12version ;
      private short AV16GXLvl19 ;
      private int GX_INS97 ;
      private string AV8accion ;
      private string AV11NomUsuario ;
      private string AV9UClave ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string GXt_char3 ;
      private string scmdbuf ;
      private string A1110UClave ;
      private string A1111UData ;
      private string AV10UData ;
      private string Gx_emsg ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private string aP1_NomUsuario ;
      private IDataStoreProvider pr_tellavio_master ;
      private string[] P00422_A1110UClave ;
      private string[] P00422_A1111UData ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Holds the SQL for the three cursors and copies the columns of cursor 0 into the result
   /// buffers.
   /// </summary>
   public class prglgnu__tellavio_master : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
    }

    /// <summary>
    /// The field is static and filled on first use, so all instances share one set of definitions.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
      if ( def == null )
      {
      // Keys are bound as 50-character strings and data as 500-character strings. The select uses
      // NOLOCK, so it reads without taking shared locks.
      def= new CursorDef[] {
          new CursorDef("P00422", "SELECT [UClave], [UData] FROM [TELLAVIO_MASTER]..[U] WITH (NOLOCK) WHERE [UClave] = @AV9UClave ORDER BY [UClave] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV9UClave",GXType.Char,50,0)} ,1 ,GxCacheFrequency.OFF ,true,true )
         ,new CursorDef("P00423", "UPDATE [TELLAVIO_MASTER]..[U] SET [UData]=@UData  WHERE [UClave] = @AV9UClave", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new ParDef("@UData",GXType.Char,500,0) ,new ParDef("@AV9UClave",GXType.Char,50,0)} )
         ,new CursorDef("P00424", "INSERT INTO [TELLAVIO_MASTER]..[U]([UClave], [UData]) VALUES(@UClave, @UData)", GxErrorMask.GX_NOMASK,new Object[]{new ParDef("@UClave",GXType.Char,50,0) ,new ParDef("@UData",GXType.Char,500,0)} )
      };
      }
   }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Only cursor 0 returns rows: column 1 (50 characters) goes to the key buffer and column 2
       // (500 characters) to the data buffer, each into slot 0.
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 50);
                ((string[]) buf[1])[0] = rslt.getString(2, 500);
                return;
       }
    }

    public override string getDataStoreName( )
    {
       return "TELLAVIO_MASTER";
    }

    /// <summary>
    /// Explicit interface implementation that forwards parameter binding to setParameters.
    /// </summary>
    void IDataStoreHelper.setParameters( int cursor ,
                                         IFieldSetter stmt ,
                                         Object[] parms )
    {
       setParameters( cursor, stmt, parms);
    }

   }

}
