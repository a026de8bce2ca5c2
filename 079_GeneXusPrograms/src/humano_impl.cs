/*
 * Several independent GeneXus procedures live here. One packs a version, two user counts, an
 * inactivity time, a limit date, a module string and extra text into a single fixed-width string
 * and encodes it with pencryp64, or decodes such a string back into those fields. Another creates
 * the TELLAVIO_MASTER database from a SQL script and inserts one row into it. The others
 * disconnect a named data store, look up a user's password date and build a fixed-width
 * identifier. Each procedure works the same way: execute copies its arguments into fields,
 * initialize resets the working fields, executePrivate does the work and ends with cleanup, and
 * then the ref or out parameters are copied back. executeSubmit queues the same work on the thread
 * pool, and the nested helper classes give each DataStoreProvider its cursor definitions.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Converts between separate fields and one encoded record, chosen by modo: "A" builds the
   /// record, "D" parses it, and "I" sets default values. With any other modo, nothing is changed
   /// apart from running cleanup.
   /// </summary>
   public class pmanapudata : GXProcedure
   {
      /// <summary>
      /// Creates its own context and loads the data stores. IsMain is set true so that cleanup
      /// closes the connections this instance opened.
      /// </summary>
      public pmanapudata( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Shares the caller's context. IsMain is set false so that cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pmanapudata( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Every value except modo is passed by ref, so it goes in as input and comes back as output.
      /// In mode "A" only UData changes, while in mode "D" all the other fields are overwritten
      /// from UData.
      /// </summary>
      public void execute( string aP0_modo ,
                           ref short aP1_version ,
                           ref short aP2_CantUsuAct ,
                           ref short aP3_CantUsuAdi ,
                           ref short aP4_TiempoMinInact ,
                           ref DateTime aP5_FechaTope ,
                           ref string aP6_Adicionales ,
                           ref string aP7_Modulos ,
                           ref string aP8_UData )
      {
         this.AV16modo = aP0_modo;
         this.AV9version = aP1_version;
         this.AV11CantUsuAct = aP2_CantUsuAct;
         this.AV12CantUsuAdi = aP3_CantUsuAdi;
         this.AV15TiempoMinInact = aP4_TiempoMinInact;
         this.AV13FechaTope = aP5_FechaTope;
         this.AV19Adicionales = aP6_Adicionales;
         this.AV14Modulos = aP7_Modulos;
         this.AV10UData = aP8_UData;
         initialize();
         executePrivate();
         aP1_version=this.AV9version;
         aP2_CantUsuAct=this.AV11CantUsuAct;
         aP3_CantUsuAdi=this.AV12CantUsuAdi;
         aP4_TiempoMinInact=this.AV15TiempoMinInact;
         aP5_FechaTope=this.AV13FechaTope;
         aP6_Adicionales=this.AV19Adicionales;
         aP7_Modulos=this.AV14Modulos;
         aP8_UData=this.AV10UData;
      }

      /// <summary>
      /// Runs the same work as execute, but hands the resulting UData back as the function result
      /// instead of through a ref argument of the caller's.
      /// </summary>
      public string executeUdp( string aP0_modo ,
                                ref short aP1_version ,
                                ref short aP2_CantUsuAct ,
                                ref short aP3_CantUsuAdi ,
                                ref short aP4_TiempoMinInact ,
                                ref DateTime aP5_FechaTope ,
                                ref string aP6_Adicionales ,
                                ref string aP7_Modulos )
      {
         execute(aP0_modo, ref aP1_version, ref aP2_CantUsuAct, ref aP3_CantUsuAdi, ref aP4_TiempoMinInact, ref aP5_FechaTope, ref aP6_Adicionales, ref aP7_Modulos, ref aP8_UData);
         return AV10UData ;
      }

      /// <summary>
      /// Builds a fresh instance with its own context, copies the inputs into it and queues its
      /// executePrivate without waiting. The ref parameters are therefore assigned from this
      /// instance's fields, not from the queued work's results.
      /// </summary>
      public void executeSubmit( string aP0_modo ,
                                 ref short aP1_version ,
                                 ref short aP2_CantUsuAct ,
                                 ref short aP3_CantUsuAdi ,
                                 ref short aP4_TiempoMinInact ,
                                 ref DateTime aP5_FechaTope ,
                                 ref string aP6_Adicionales ,
                                 ref string aP7_Modulos ,
                                 ref string aP8_UData )
      {
         pmanapudata objpmanapudata;
         objpmanapudata = new pmanapudata();
         objpmanapudata.AV16modo = aP0_modo;
         objpmanapudata.AV9version = aP1_version;
         objpmanapudata.AV11CantUsuAct = aP2_CantUsuAct;
         objpmanapudata.AV12CantUsuAdi = aP3_CantUsuAdi;
         objpmanapudata.AV15TiempoMinInact = aP4_TiempoMinInact;
         objpmanapudata.AV13FechaTope = aP5_FechaTope;
         objpmanapudata.AV19Adicionales = aP6_Adicionales;
         objpmanapudata.AV14Modulos = aP7_Modulos;
         objpmanapudata.AV10UData = aP8_UData;
         // Carries the caller context's configuration over to the new instance before initialize
         // runs.
         objpmanapudata.context.SetSubmitInitialConfig(context);
         objpmanapudata.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmanapudata);
         aP1_version=this.AV9version;
         aP2_CantUsuAct=this.AV11CantUsuAct;
         aP3_CantUsuAdi=this.AV12CantUsuAdi;
         aP4_TiempoMinInact=this.AV15TiempoMinInact;
         aP5_FechaTope=this.AV13FechaTope;
         aP6_Adicionales=this.AV19Adicionales;
         aP7_Modulos=this.AV14Modulos;
         aP8_UData=this.AV10UData;
      }

      /// <summary>
      /// Runs on a thread-pool thread. Any exception is written to the event log under the
      /// "PlanCapacitacion" source and then rethrown.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pmanapudata)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         if ( StringUtil.StrCmp(AV16modo, "A") == 0 )
         {
            GXt_char1 = AV10UData;
            // pdtocaaaammdd turns FechaTope into text in GXt_char1. Mode "D" reads the date back
            // as 8 characters starting at position 17, so this text must be 8 characters wide for
            // the later fields to line up.
            new pdtocaaaammdd(context ).execute( ref  AV13FechaTope, ref  GXt_char1) ;
            // Builds the record layout. For example, version 3 becomes "0003" (zero-padded),
            // CantUsuAct 5 becomes "   5", CantUsuAdi 0 becomes "   0" and TiempoMinInact 60
            // becomes "  60". These are followed by the date text, Modulos padded on the right to
            // 20 and Adicionales padded to 50, giving 16+8+20+50 = 94 characters.
            AV10UData = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV9version), 10, 0)), 4, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV11CantUsuAct), 10, 0)), 4, " ") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV12CantUsuAdi), 10, 0)), 4, " ") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV15TiempoMinInact), 10, 0)), 4, " ") + GXt_char1 + StringUtil.PadR( AV14Modulos, 20, " ") + StringUtil.PadR( AV19Adicionales, 50, " ");
            GXt_char1 = AV10UData;
            // The plain record is encoded by pencryp64, and the encoded text replaces UData.
            new pencryp64(context ).execute( AV10UData, out  GXt_char1) ;
            AV10UData = GXt_char1;
         }
         else
         {
            // Mode "D" reverses mode "A": UData is decoded first, then each field is cut from its
            // fixed position.
            if ( StringUtil.StrCmp(AV16modo, "D") == 0 )
            {
               GXt_char1 = AV10UData;
               new pdecryp64(context ).execute( AV10UData, out  GXt_char1) ;
               AV10UData = GXt_char1;
               // StringUtil.Substring positions are 1-based: version is 1–4, CantUsuAct 5–8,
               // CantUsuAdi 9–12 and TiempoMinInact 13–16. For example, Val("  60") gives 60,
               // which is then cast to short.
               AV9version = (short)(NumberUtil.Val( StringUtil.Substring( AV10UData, 1, 4), "."));
               AV11CantUsuAct = (short)(NumberUtil.Val( StringUtil.Substring( AV10UData, 5, 4), "."));
               AV12CantUsuAdi = (short)(NumberUtil.Val( StringUtil.Substring( AV10UData, 9, 4), "."));
               AV15TiempoMinInact = (short)(NumberUtil.Val( StringUtil.Substring( AV10UData, 13, 4), "."));
               // Characters 17–24 hold the date text, which pctodaaaammdd converts back into
               // FechaTope.
               AV17aux = StringUtil.Substring( AV10UData, 17, 8);
               GXt_date2 = AV13FechaTope;
               new pctodaaaammdd(context ).execute( AV17aux, out  GXt_date2) ;
               AV13FechaTope = GXt_date2;
               // Modulos is taken from characters 25–44 and Adicionales from 45–94, each keeping
               // the padding spaces added in mode "A".
               AV14Modulos = StringUtil.Substring( AV10UData, 25, 20);
               AV19Adicionales = StringUtil.Substring( AV10UData, 45, 50);
            }
            else
            {
               // Mode "I" sets defaults: zero current and additional users, 60 inactivity minutes,
               // a limit date of 2099-12-31 and empty modules. version, Adicionales and UData keep
               // whatever was passed in.
               if ( StringUtil.StrCmp(AV16modo, "I") == 0 )
               {
                  AV11CantUsuAct = 0;
                  AV12CantUsuAdi = 0;
                  AV15TiempoMinInact = 60;
                  AV13FechaTope = context.localUtil.YMDToD( 2099, 12, 31);
                  AV14Modulos = "";
               }
            }
         }
         // cleanup runs for every mode, including unrecognised ones.
         cleanup();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Closes connections only when this instance created its own context, then ends the
      /// procedure with ExitApp.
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

      /// <summary>
      /// Resets only the temporaries and the error code. The AV input fields set by execute or
      /// executeSubmit before this call are kept.
      /// </summary>
      public override void initialize( )
      {
         GXt_char1 = "";
         AV17aux = "";
         GXt_date2 = DateTime.MinValue;
         context.Gx_err = 0;
      }

      private short AV9version ;
      private short AV11CantUsuAct ;
      private short AV12CantUsuAdi ;
      private short AV15TiempoMinInact ;
      private string AV16modo ;
      private string AV19Adicionales ;
      private string AV14Modulos ;
      private string AV10UData ;
      /// <summary>
      /// Scratch value used to pass the ref and out arguments of the called procedures in both
      /// modes.
      /// </summary>
      private string GXt_char1 ;
      private string AV17aux ;
      private DateTime AV13FechaTope ;
      private DateTime GXt_date2 ;
      /// <summary>
      /// These fields exist only so that executeUdp has variables to pass to execute's ref and out
      /// parameters.
      /// </summary>
      private short aP1_version ;
      private short aP2_CantUsuAct ;
      private short aP3_CantUsuAdi ;
      private short aP4_TiempoMinInact ;
      private DateTime aP5_FechaTope ;
      private string aP6_Adicionales ;
      private string aP7_Modulos ;
      private string aP8_UData ;
   }

   /// <summary>
   /// Creates the TELLAVIO_MASTER database and reports the outcome in retorno. It opens three data
   /// stores by name, although only Default is used for a statement.
   /// </summary>
   public class pcreasaicomaster : GXProcedure
   {
      public pcreasaicomaster( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         // Both constructors look up the same three data stores by name, so either path leaves the
         // helpers ready for initialize.
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public pcreasaicomaster( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// retorno starts at 0 and is set to 1 only by the failure branches of executePrivate.
      /// </summary>
      public void execute( out short aP0_retorno )
      {
         this.AV17retorno = 0 ;
         initialize();
         executePrivate();
         aP0_retorno=this.AV17retorno;
      }

      public short executeUdp( )
      {
         execute(out aP0_retorno);
         return AV17retorno ;
      }

      /// <summary>
      /// Returns straight after queuing the work, so aP0_retorno receives this instance's retorno,
      /// not the queued run's result.
      /// </summary>
      public void executeSubmit( out short aP0_retorno )
      {
         pcreasaicomaster objpcreasaicomaster;
         objpcreasaicomaster = new pcreasaicomaster();
         objpcreasaicomaster.AV17retorno = 0 ;
         objpcreasaicomaster.context.SetSubmitInitialConfig(context);
         objpcreasaicomaster.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcreasaicomaster);
         aP0_retorno=this.AV17retorno;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcreasaicomaster)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      /// <summary>
      /// Creates the TELLAVIO_MASTER database from CreaTellavioMaster.sql under the application
      /// path. retorno is 0 on success and 1 when the script is missing, the copy fails, the data
      /// folder is not set or the script fails; each of those cases also adds a message to the
      /// message list.
      /// </summary>
      private void executePrivate( )
      {
         new get_sdtglobal(context ).execute( out  AV11SdtGlobal) ;
         AV17retorno = 0;
         GXt_char1 = AV12archScript;
         // The script file name is appended with no separator in between, so the path returned
         // here has to end with one.
         new getpathapplication(context ).execute( out  GXt_char1) ;
         AV12archScript = GXt_char1 + "CreaTellavioMaster.sql";
         AV9file.Source = AV12archScript;
         if ( ! AV9file.Exists() )
         {
            GX_msglist.addItem("No puede crear la base de datos \"TELLAVIO_MASTER\" porque falta el archivo \"" + AV12archScript + "\"");
            AV17retorno = 1;
            cleanup();
            // Each failure branch ends with cleanup followed by a return, so the later steps,
            // including the deletion of the temporary file, do not run.
            if (true) return;
         }
         // dir is called with mode 1 on the temp folder. The mode 2 call on the same folder runs
         // only when the first call's retN is not 1.
         new dir(context ).execute( 1,  new gettemp(context ).executeUdp( ),  out AV16retN) ;
         if ( AV16retN != 1 )
         {
            new dir(context ).execute( 2,  new gettemp(context ).executeUdp( ),  out AV16retN) ;
         }
         GXt_char1 = AV13archTemp;
         new gettemp(context ).execute( out  GXt_char1) ;
         // Unlike the application path, a "\\" separator is added here between the temp folder and
         // the file name.
         AV13archTemp = GXt_char1 + "\\CreaTellavioMaster.sql";
         // The script is copied so that the placeholder substitution edits the copy, not the
         // original under the application path.
         AV9file.Copy(AV13archTemp);
         if ( AV9file.ErrCode != 0 )
         {
            GX_msglist.addItem("No se puede copiar el archivo a \"" + AV13archTemp + "\"");
            AV17retorno = 1;
            cleanup();
            if (true) return;
         }
         // leeini reads the "carpetadat" setting. Only carpetaDatos is checked afterwards: a value
         // that is empty after right-trimming stops the process.
         new leeini(context ).execute( "carpetadat", out  AV14carpetaDatos, out  AV16retN) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14carpetaDatos)) )
         {
            GX_msglist.addItem("Falta indicar la carpeta de datos en las Preferencias del mantenimiento de empresas");
            AV17retorno = 1;
            cleanup();
            if (true) return;
         }
         AV9file.Source = AV13archTemp;
         // The copy is read as Windows-1252, every "%carpetaDatos%" is replaced with the
         // configured folder, and the text is written back in the same encoding, so the script
         // runs with the real folder path.
         AV15lineas = AV9file.ReadAllText("Windows-1252");
         AV15lineas = StringUtil.StringReplace( AV15lineas, "%carpetaDatos%", AV14carpetaDatos);
         AV9file.WriteAllText(AV15lineas, "Windows-1252");
         // Runs the temporary script against "master". A retN of 0 means success, and only then
         // are the companies loaded and the row inserted.
         new pejecutascript(context ).execute( "master", AV13archTemp, "N", "", out AV16retN) ;
         if ( AV16retN == 0 )
         {
            new cargaempresasentablae(context ).execute( ) ;
            // Inserts the fixed key and data pair into table R of TELLAVIO_MASTER through the
            // Default data store's connection.
            cmdBuffer = "  INSERT INTO TELLAVIO_MASTER..R (RClave,RData) VALUES ('AkDInEPMCHAolskmfosd==','SjdDCKsdhCPSnFiJKe89Dnv9mIF3d3Oi+Eg5xcncSIW6JHYWXlT59dU3d9KGOoYd') ";
            RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
            // The error mask lets execution continue past loop or lock errors instead of treating
            // them as failures.
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Commits the insert and anything else pending on the Default data store.
            context.CommitDataStores("pcreasaicomaster",pr_default);
         }
         else
         {
            // A script failure sets retorno to 1 without adding a message of its own.
            AV17retorno = 1;
         }
         // Source was switched to the temporary copy earlier, so this deletes the copy, whether
         // the script succeeded or failed.
         AV9file.Delete();
         cleanup();
      }

      protected void CloseOpenCursors( )
      {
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

      public override void initialize( )
      {
         AV11SdtGlobal = new SdtsdtGlobal(context);
         AV12archScript = "";
         // The GxFile is rooted at the physical path, and Source is set later, before any file
         // operation.
         AV9file = new GxFile( context.GetPhysicalPath());
         AV13archTemp = "";
         GXt_char1 = "";
         AV14carpetaDatos = "";
         AV15lineas = "";
         cmdBuffer = "";
         // The providers are built from helpers that declare no cursors, so they have no queries
         // to run.
         pr_tellavio_master = new DataStoreProvider(context, new GeneXus.Programs.pcreasaicomaster__tellavio_master(),
            new Object[][] {
            }
         );
         pr_master = new DataStoreProvider(context, new GeneXus.Programs.pcreasaicomaster__master(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pcreasaicomaster__default(),
            new Object[][] {
            }
         );
         context.Gx_err = 0;
      }

      private short AV17retorno ;
      private short AV16retN ;
      private string AV12archScript ;
      private string AV14carpetaDatos ;
      private string GXt_char1 ;
      private string AV13archTemp ;
      private string AV15lineas ;
      private string cmdBuffer ;
      private IGxDataStore dsDefault ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private GxFile AV9file ;
      private GxCommand RGZ ;
      private SdtsdtGlobal AV11SdtGlobal ;
      private IDataStoreProvider pr_tellavio_master ;
      private IDataStoreProvider pr_master ;
      private IDataStoreProvider pr_default ;
      private short aP0_retorno ;
   }

   /// <summary>
   /// Declares no cursors and names its data store "TELLAVIO_MASTER".
   /// </summary>
   public class pcreasaicomaster__tellavio_master : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         };
      }

      /// <summary>
      /// def is static, so it is built once when null and then shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "TELLAVIO_MASTER";
      }

   }

   /// <summary>
   /// Declares no cursors and names its data store "MASTER".
   /// </summary>
   public class pcreasaicomaster__master : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "MASTER";
      }

   }

   /// <summary>
   /// Declares no cursors and does not override getDataStoreName.
   /// </summary>
   public class pcreasaicomaster__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

 /// <summary>
 /// Disconnects one named data store and, for the default store, can clear Base in the global SDT.
 /// </summary>
 public class desconecta : GXProcedure
 {
    public desconecta( )
    {
       context = new GxContext( ) ;
       DataStoreUtil.LoadDataStores( context);
       IsMain = true;
       context.SetDefaultTheme("Humano");
    }

    public desconecta( IGxContext context )
    {
       this.context = context;
       IsMain = false;
    }

    /// <summary>
    /// Takes no outputs: the only effects are the disconnection and the possible change to the
    /// global SDT.
    /// </summary>
    public void execute( string aP0_DataStore ,
                         string aP1_limpiaSDT )
    {
       this.AV8DataStore = aP0_DataStore;
       this.AV10limpiaSDT = aP1_limpiaSDT;
       initialize();
       executePrivate();
    }

    public void executeSubmit( string aP0_DataStore ,
                               string aP1_limpiaSDT )
    {
       desconecta objdesconecta;
       objdesconecta = new desconecta();
       objdesconecta.AV8DataStore = aP0_DataStore;
       objdesconecta.AV10limpiaSDT = aP1_limpiaSDT;
       objdesconecta.context.SetSubmitInitialConfig(context);
       objdesconecta.initialize();
       ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objdesconecta);
    }

    void executePrivateCatch( object stateInfo )
    {
       try
       {
          ((desconecta)stateInfo).executePrivate();
       }
       catch ( Exception e )
       {
          GXUtil.SaveToEventLog("PlanCapacitacion", e);
          throw;
       }
    }

    private void executePrivate( )
    {
       // Looks up the store by name, casts it to GxDataStore and disconnects its connection. This
       // instance's own context connections are closed in cleanup only when IsMain is true.
       AV9DBConnection = (GxDataStore)(context.GetDataStore(AV8DataStore));
       AV9DBConnection.Connection.Disconnect();
       // Only a store name equal to "DEFAULT" in any letter case, together with limpiaSDT exactly
       // "S", clears Base. For example, ("default", "S") clears it, while ("Default", "s") does
       // not.
       if ( ( StringUtil.StrCmp(StringUtil.Upper( AV8DataStore), "DEFAULT") == 0 ) && ( StringUtil.StrCmp(AV10limpiaSDT, "S") == 0 ) )
       {
          new get_sdtglobal(context ).execute( out  AV11SdtGlobal) ;
          AV11SdtGlobal.gxTpr_Base = "";
          // The changed SDT is written back with set_sdtglobal so that the cleared Base is stored
          // globally.
          new set_sdtglobal(context ).execute( ref  AV11SdtGlobal) ;
       }
       cleanup();
    }

    protected void CloseOpenCursors( )
    {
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

    public override void initialize( )
    {
       // This placeholder is replaced by the store looked up in executePrivate.
       AV9DBConnection = new GxDataStore();
       AV11SdtGlobal = new SdtsdtGlobal(context);
       context.Gx_err = 0;
    }

    private string AV8DataStore ;
    private string AV10limpiaSDT ;
    private GxDataStore AV9DBConnection ;
    private SdtsdtGlobal AV11SdtGlobal ;
 }

 /// <summary>
 /// Returns the UsuContraF date stored in Usuarios for one user, or DateTime.MinValue when no row
 /// matches.
 /// </summary>
 public class fechacontrasenia : GXProcedure
 {
    public fechacontrasenia( )
    {
       context = new GxContext( ) ;
       DataStoreUtil.LoadDataStores( context);
       dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
       dsMaster = context.GetDataStore("Master");
       dsDefault = context.GetDataStore("Default");
       IsMain = true;
       context.SetDefaultTheme("Humano");
    }

    public fechacontrasenia( IGxContext context )
    {
       this.context = context;
       IsMain = false;
       dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
       dsMaster = context.GetDataStore("Master");
       dsDefault = context.GetDataStore("Default");
    }

    /// <summary>
    /// The output starts at DateTime.MinValue and keeps that value if the query returns no row.
    /// </summary>
    public void execute( string aP0_Usuario ,
                         out DateTime aP1_UsuContraFecha )
    {
       this.AV10Usuario = aP0_Usuario;
       this.AV11UsuContraFecha = DateTime.MinValue ;
       initialize();
       executePrivate();
       aP1_UsuContraFecha=this.AV11UsuContraFecha;
    }

    public DateTime executeUdp( string aP0_Usuario )
    {
       execute(aP0_Usuario, out aP1_UsuContraFecha);
       return AV11UsuContraFecha ;
    }

    public void executeSubmit( string aP0_Usuario ,
                               out DateTime aP1_UsuContraFecha )
    {
       fechacontrasenia objfechacontrasenia;
       objfechacontrasenia = new fechacontrasenia();
       objfechacontrasenia.AV10Usuario = aP0_Usuario;
       objfechacontrasenia.AV11UsuContraFecha = DateTime.MinValue ;
       objfechacontrasenia.context.SetSubmitInitialConfig(context);
       objfechacontrasenia.initialize();
       ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objfechacontrasenia);
       aP1_UsuContraFecha=this.AV11UsuContraFecha;
    }

    void executePrivateCatch( object stateInfo )
    {
       try
       {
          ((fechacontrasenia)stateInfo).executePrivate();
       }
       catch ( Exception e )
       {
          GXUtil.SaveToEventLog("PlanCapacitacion", e);
          throw;
       }
    }

    private void executePrivate( )
    {
       // The name is padded to 20 characters and upper-cased before encoding, so the lookup
       // compares against the stored encoded form. For example, "ana" becomes "ANA" followed by 17
       // spaces before pencriptar runs with length 20 and mode "E".
       AV8UsuNombreEnc = StringUtil.Upper( StringUtil.PadR( AV10Usuario, 20, " "));
       new pencriptar(context ).execute( AV8UsuNombreEnc,  20, "E", out  AV9Error, out  AV8UsuNombreEnc) ;
       /* Using cursor P00A42 */
       pr_default.execute(0, new Object[] {AV8UsuNombreEnc});
       // Status 101 marks the end of the data. The loop copies the first row's date and then
       // breaks, so only the first matching row is used.
       while ( (pr_default.getStatus(0) != 101) )
       {
          A79UsuNombre = P00A42_A79UsuNombre[0];
          A1377UsuContraF = P00A42_A1377UsuContraF[0];
          AV11UsuContraFecha = A1377UsuContraF;
          if (true) break;
          pr_default.readNext(0);
       }
       // Closes cursor 0 whether a row was read or not.
       pr_default.close(0);
       cleanup();
    }

    protected void CloseOpenCursors( )
    {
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

    public override void initialize( )
    {
       AV11UsuContraFecha = DateTime.MinValue;
       AV8UsuNombreEnc = "";
       AV9Error = "";
       scmdbuf = "";
       // These one-element arrays are the buffers that getResults fills for each row fetched.
       P00A42_A79UsuNombre = new string[] {""} ;
       P00A42_A1377UsuContraF = new DateTime[] {DateTime.MinValue} ;
       A79UsuNombre = "";
       A1377UsuContraF = DateTime.MinValue;
       // The provider receives the helper plus one buffer set per cursor, in cursor order, so
       // index 0 lines up with P00A42.
       pr_default = new DataStoreProvider(context, new GeneXus.Programs.fechacontrasenia__default(),
          new Object[][] {
              new Object[] {
             P00A42_A79UsuNombre, P00A42_A1377UsuContraF
             }
          }
       );
       context.Gx_err = 0;
    }

    private DateTime AV11UsuContraFecha ;
    private string scmdbuf ;
    private string AV10Usuario ;
    private string AV8UsuNombreEnc ;
    private string AV9Error ;
    private string A79UsuNombre ;
    private DateTime A1377UsuContraF ;
    private IGxDataStore dsDefault ;
    private IGxDataStore dsTELLAVIO_MASTER ;
    private IGxDataStore dsMaster ;
    private IDataStoreProvider pr_default ;
    private string[] P00A42_A79UsuNombre ;
    private DateTime[] P00A42_A1377UsuContraF ;
    private DateTime aP1_UsuContraFecha ;
 }

 public class fechacontrasenia__default : DataStoreHelperBase, IDataStoreHelper
 {
    public ICursor[] getCursors( )
    {
       cursorDefinitions();
       // Returns one ForEachCursor built from the lazily created def[0].
       return new Cursor[] {
        new ForEachCursor(def[0])
      };
   }

   /// <summary>
   /// def is static, so it is built once when null and then shared by every instance.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP00A42;
         prmP00A42 = new Object[] {
         new ParDef("@AV8UsuNombreEnc",GXType.NVarChar,20,0)
         };
         // Selects the name and password date from Usuarios without taking locks, filtered by the
         // 20-character NVarChar parameter.
         def= new CursorDef[] {
             new CursorDef("P00A42", "SELECT [UsuNombre], [UsuContraF] FROM [Usuarios] WITH (NOLOCK) WHERE [UsuNombre] = @AV8UsuNombreEnc ORDER BY [UsuNombre] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00A42,1, GxCacheFrequency.OFF ,false,true )
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      // For cursor 0, column 1 is read as a 20-character string and column 2 as a date, each into
      // its buffer's first element.
      switch ( cursor )
      {
            case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 20);
               ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
               return;
      }
   }

}

 /// <summary>
 /// Builds an 8-character identifier from a number and a differentiator.
 /// </summary>
 public class prgcompident : GXProcedure
 {
    public prgcompident( )
    {
       context = new GxContext( ) ;
       DataStoreUtil.LoadDataStores( context);
       IsMain = true;
       context.SetDefaultTheme("Humano");
    }

    public prgcompident( IGxContext context )
    {
       this.context = context;
       IsMain = false;
    }

    /// <summary>
    /// Identificador starts empty and is always set by executePrivate.
    /// </summary>
    public void execute( short aP0_Numero ,
                         short aP1_Diferenciador ,
                         out string aP2_Identificador )
    {
       this.AV8Numero = aP0_Numero;
       this.AV9Diferenciador = aP1_Diferenciador;
       this.AV10Identificador = "" ;
       initialize();
       executePrivate();
       aP2_Identificador=this.AV10Identificador;
    }

    public string executeUdp( short aP0_Numero ,
                              short aP1_Diferenciador )
    {
       execute(aP0_Numero, aP1_Diferenciador, out aP2_Identificador);
       return AV10Identificador ;
    }

    public void executeSubmit( short aP0_Numero ,
                               short aP1_Diferenciador ,
                               out string aP2_Identificador )
    {
       prgcompident objprgcompident;
       objprgcompident = new prgcompident();
       objprgcompident.AV8Numero = aP0_Numero;
       objprgcompident.AV9Diferenciador = aP1_Diferenciador;
       objprgcompident.AV10Identificador = "" ;
       objprgcompident.context.SetSubmitInitialConfig(context);
       objprgcompident.initialize();
       ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objprgcompident);
       aP2_Identificador=this.AV10Identificador;
    }

    void executePrivateCatch( object stateInfo )
    {
       try
       {
          ((prgcompident)stateInfo).executePrivate();
       }
       catch ( Exception e )
       {
          GXUtil.SaveToEventLog("PlanCapacitacion", e);
          throw;
       }
    }

    private void executePrivate( )
    {
       // Numero is left-padded with spaces to 4 characters and Diferenciador is left-padded with
       // zeros to 4. For example, Numero 12 and Diferenciador 3 give "  120003".
       AV10Identificador = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV8Numero), 10, 0)), 4, " ") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV9Diferenciador), 10, 0)), 4, "0");
       cleanup();
    }

    protected void CloseOpenCursors( )
    {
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

    public override void initialize( )
    {
       // Clears the output before executePrivate builds it.
       AV10Identificador = "";
       context.Gx_err = 0;
    }

    private string AV10Identificador ;
    private short AV8Numero ;
    private short AV9Diferenciador ;
    private string aP2_Identificador ;
 }

}
