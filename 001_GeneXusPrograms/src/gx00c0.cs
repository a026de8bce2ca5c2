/*
 * Saves a profile record and its packed data block in the Perfiles table. The profile key is
 * padded to 20 characters, upper-cased and passed through pencriptar. It is then looked up with
 * cursor 0; when no row exists, a new correlative is obtained and a row is inserted with blank
 * data columns. A 282-character block (two-digit seconds, key, description, permissions) is built
 * before the lookup. After it goes through pencriptar, it is written into PrfDatos by a separately
 * built UPDATE statement. cleanup then commits, so the insert and update land together.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class pgrabaperfil : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry: builds its own context and loads its data stores, and IsMain=true makes
      /// cleanup close the connections afterwards.
      /// </summary>
      public pgrabaperfil( )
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
      /// Nested entry: shares the caller's context, so IsMain=false keeps cleanup from closing
      /// connections the caller still uses.
      /// </summary>
      public pgrabaperfil( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The output starts at 0 and becomes either the correlative of the existing row or the one
      /// returned by pprfcorrelativo.
      /// </summary>
      public void execute( string aP0_PrfClave ,
                           string aP1_PrfDesc ,
                           string aP2_Permisos ,
                           out short aP3_PrfCorrelativo )
      {
         this.AV12PrfClave = aP0_PrfClave;
         this.AV16PrfDesc = aP1_PrfDesc;
         this.AV17Permisos = aP2_Permisos;
         this.AV19PrfCorrelativo = 0 ;
         initialize();
         executePrivate();
         aP3_PrfCorrelativo=this.AV19PrfCorrelativo;
      }

      public short executeUdp( string aP0_PrfClave ,
                               string aP1_PrfDesc ,
                               string aP2_Permisos )
      {
         // Passes the class field aP3_PrfCorrelativo only to satisfy the out parameter; the
         // returned value is read back from AV19PrfCorrelativo.
         execute(aP0_PrfClave, aP1_PrfDesc, aP2_Permisos, out aP3_PrfCorrelativo);
         return AV19PrfCorrelativo ;
      }

      /// <summary>
      /// Runs the procedure on a fresh instance queued on the thread pool, so this call returns
      /// without waiting for the save to finish.
      /// </summary>
      public void executeSubmit( string aP0_PrfClave ,
                                 string aP1_PrfDesc ,
                                 string aP2_Permisos ,
                                 out short aP3_PrfCorrelativo )
      {
         pgrabaperfil objpgrabaperfil;
         objpgrabaperfil = new pgrabaperfil();
         objpgrabaperfil.AV12PrfClave = aP0_PrfClave;
         objpgrabaperfil.AV16PrfDesc = aP1_PrfDesc;
         objpgrabaperfil.AV17Permisos = aP2_Permisos;
         objpgrabaperfil.AV19PrfCorrelativo = 0 ;
         objpgrabaperfil.context.SetSubmitInitialConfig(context);
         objpgrabaperfil.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpgrabaperfil);
         aP3_PrfCorrelativo=this.AV19PrfCorrelativo;
      }

      /// <summary>
      /// Thread-pool callback: the exception is written to the event log before it is rethrown,
      /// because the queued caller cannot observe it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgrabaperfil)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The key is padded to a fixed 20 characters and upper-cased before pencriptar, so the
         // same key typed in either case gives the same stored key.
         AV13ClaveEnc = AV12PrfClave;
         AV13ClaveEnc = StringUtil.PadR( AV13ClaveEnc, 20, " ");
         AV13ClaveEnc = StringUtil.Upper( AV13ClaveEnc);
         new pencriptar(context ).execute(  AV13ClaveEnc,  20,  "E", out  AV8error, out  AV13ClaveEnc) ;
         AV9hora = context.localUtil.Time( );
         // Only the seconds part of the current time is kept, and it becomes the first two
         // characters of the data block.
         AV11segundos = (short)(DateTimeUtil.Second( context.localUtil.CToT( AV9hora, 2)));
         // Zero-pads single digits so the prefix is always two characters, e.g. 7 becomes "07" and
         // 42 stays "42".
         if ( AV11segundos < 10 )
         {
            AV14PrfDatos = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11segundos), 10, 0));
         }
         else
         {
            AV14PrfDatos = StringUtil.Trim( StringUtil.Str( (decimal)(AV11segundos), 10, 0));
         }
         // The raw key is appended here padded but not upper-cased, unlike the lookup key built
         // above.
         AV14PrfDatos = AV14PrfDatos + StringUtil.PadR( AV12PrfClave, 20, " ");
         AV15DescEnc = AV16PrfDesc;
         AV15DescEnc = StringUtil.PadR( AV15DescEnc, 60, " ");
         AV14PrfDatos = AV14PrfDatos + AV15DescEnc;
         AV18PermisosEnc = AV17Permisos;
         AV18PermisosEnc = StringUtil.PadR( AV18PermisosEnc, 200, " ");
         AV18PermisosEnc = StringUtil.Upper( AV18PermisosEnc);
         // The block is now 2 + 20 + 60 + 200 = 282 characters, which matches the length passed to
         // pencriptar on the next line.
         AV14PrfDatos = AV14PrfDatos + AV18PermisosEnc;
         new pencriptar(context ).execute(  AV14PrfDatos,  282,  "E", out  AV8error, out  AV14PrfDatos) ;
         // Flag for the first-row loop: it stays 0 only if cursor 0 returns no row for this key.
         AV24GXLvl32 = 0;
         /* Using cursor P009B2 */
         pr_default.execute(0, new Object[] {AV13ClaveEnc});
         // Status 101 marks the end of the result set, and the loop breaks after the first row, so
         // it only reads the existing correlative.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A917PrfClave = P009B2_A917PrfClave[0];
            A919PrfCorrela = P009B2_A919PrfCorrela[0];
            AV24GXLvl32 = 1;
            AV19PrfCorrelativo = A919PrfCorrela;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         if ( AV24GXLvl32 == 0 )
         {
            new pprfcorrelativo(context ).execute( out  AV19PrfCorrelativo) ;
            // A correlative above 50 adds a message and skips the insert. The UPDATE below still
            // runs, but with no matching row it changes nothing.
            if ( AV19PrfCorrelativo > 50 )
            {
               GX_msglist.addItem("No se permiten más de 50 perfiles");
            }
            else
            {
               /*
                  INSERT RECORD ON TABLE Perfiles

               */
               A917PrfClave = AV13ClaveEnc;
               // The row is inserted with the encoded key and the new correlative; PrfDatos is
               // inserted empty and filled by the UPDATE that follows.
               A919PrfCorrela = AV19PrfCorrelativo;
               /* Using cursor P009B3 */
               pr_default.execute(1, new Object[] {A917PrfClave, A919PrfCorrela});
               pr_default.close(1);
               // Marks the Perfiles table as changed in the smart cache so cached reads of it are
               // refreshed.
               dsDefault.SmartCacheProvider.SetUpdated("Perfiles") ;
               // Status 1 from the insert cursor is treated as a failed insert and recorded in
               // Gx_err and Gx_emsg.
               if ( (pr_default.getStatus(1) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
         }
         // Single quotes are doubled because both values are embedded inside quoted literals in
         // the statement text built next.
         AV14PrfDatos = StringUtil.StringReplace( AV14PrfDatos, "'", "''");
         AV13ClaveEnc = StringUtil.StringReplace( AV13ClaveEnc, "'", "''");
         AV21Sql = "update PERFILES set PrfDatos = '" + AV14PrfDatos + "' where PrfClave = '" + AV13ClaveEnc + "'";
         cmdBuffer=" " + AV21Sql;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null ) ;
         // Uses the same error mask as cursor 0: no masking, plus the loop-lock mask flag.
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         // The statement runs once and the command is dropped right away; this happens for
         // existing and newly inserted profiles alike.
         RGZ.ExecuteStmt();
         RGZ.Drop();
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits the default data store's work, covering the insert and the UPDATE in one step.
         this.context.CommitDataStores( "pgrabaperfil",pr_default);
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
      /// Resets working fields and builds the data store provider. The first buffer set holds the
      /// two single-element arrays that getResults fills for cursor 0; the second set is empty
      /// because the insert returns no columns.
      /// </summary>
      public override void initialize( )
      {
         AV13ClaveEnc = "";
         AV8error = "";
         AV9hora = "";
         AV14PrfDatos = "";
         AV15DescEnc = "";
         AV18PermisosEnc = "";
         scmdbuf = "";
         P009B2_A917PrfClave = new string[] {""} ;
         P009B2_A919PrfCorrela = new short[1] ;
         A917PrfClave = "";
         Gx_emsg = "";
         AV21Sql = "";
         cmdBuffer = "";
         this.pr_default = new GeneXus.Data.NTier.DataStoreProvider(this.context, new GeneXus.Programs.pgrabaperfil__default(),
            new Object[][] {
                new Object[] {
               P009B2_A917PrfClave, P009B2_A919PrfCorrela
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0 ;
      }

      private short AV19PrfCorrelativo ;
      private short AV11segundos ;
      private short AV24GXLvl32 ;
      private short A919PrfCorrela ;
      private int GX_INS66 ;
      private string AV12PrfClave ;
      private string AV16PrfDesc ;
      private string AV17Permisos ;
      private string AV13ClaveEnc ;
      private string AV8error ;
      private string AV9hora ;
      private string AV14PrfDatos ;
      private string AV15DescEnc ;
      private string AV18PermisosEnc ;
      private string scmdbuf ;
      private string A917PrfClave ;
      private string Gx_emsg ;
      private string AV21Sql ;
      private string cmdBuffer ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P009B2_A917PrfClave ;
      private short[] P009B2_A919PrfCorrela ;
      private GeneXus.Data.ADO.GxCommand RGZ ;
      private short aP3_PrfCorrelativo ;
   }

   public class pgrabaperfil__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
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
    /// Shared by all instances and built once, on the first getCursors call.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
      if ( def == null )
      {
         Object[] prmP009B2;
         prmP009B2 = new Object[] {
         new ParDef("@AV13ClaveEnc",GXType.NChar,20,0)
         };
         Object[] prmP009B3;
         prmP009B3 = new Object[] {
         new ParDef("@PrfClave",GXType.NChar,20,0) ,
         new ParDef("@PrfCorrela",GXType.Int16,3,0)
         };
         // Cursor 0 reads by key without taking locks; cursor 1 inserts the key and correlative
         // with empty text columns and a zero PrfJerarqu.
         def= new CursorDef[] {
             new CursorDef("P009B2", "SELECT [PrfClave], [PrfCorrela] FROM [Perfiles] WITH (NOLOCK) WHERE [PrfClave] = @AV13ClaveEnc ORDER BY [PrfClave] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009B2,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P009B3", "INSERT INTO [Perfiles]([PrfClave], [PrfCorrela], [PrfDatos], [PrfGruLDAP], [PrfJerarqu], [PrfDatosF]) VALUES(@PrfClave, @PrfCorrela, '', '', convert(int, 0), '')", GxErrorMask.GX_NOMASK,prmP009B3)
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Column 1 is read as a 20-character string into the key buffer and column 2 as a
            // short into the correlative buffer, in the order set up in initialize.
            case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 20) ;
               ((short[]) buf[1])[0] = rslt.getShort(2) ;
               break;
      }
   }

    void IDataStoreHelper.setParameters( int cursor ,
                                         IFieldSetter stmt ,
                                         Object[] parms )
    {
       // No per-cursor handling; parameter binding is left to the base helper.
       base.setParameters(cursor, stmt, parms) ;
    }

 }

}
