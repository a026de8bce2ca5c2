/*
 * Supplies the database cursors and state setup for a web page that shows one Ficha record for a
 * FunId/FicCorrel pair, plus two procedures it can call. funlegajomodif__default defines three
 * read-only queries, and funlegajomodif.initialize binds a result buffer array to each query
 * through a DataStoreProvider. The buffer order in that binding must match the slot order that
 * getResults writes. pnumera9 hands out the next sequential number for a parameter name: it locks
 * the counter row in Parametr, increments it, or inserts it with 1 when missing, then commits.
 * getpathapplication returns the application's base directory. Each helper class keeps its cursor
 * definitions in a static array that is built on first use and shared by all instances.
 */
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public class funlegajomodif__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Builds the shared definitions if needed, then wraps each in a ForEachCursor. The array
      /// position of each cursor is the index that pr_default.execute(n) and getResults(n) use.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2]) };
      }

      /// <summary>
      /// Static, so it is built once per process and reused by every instance of this helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The definitions are filled on the first getCursors call only; later calls reuse the
         // same array.
         if ( def == null )
         {
            Object[] prmH001I2;
            prmH001I2 = new Object[] {
            };
            Object[] prmH001I3;
            // The order matches the @ placeholders in H001I3. FicCod is marked Nullable, so its
            // value is passed together with a null flag.
            prmH001I3 = new Object[] {
            new ParDef("@AV25FunId",GXType.Int32,9,0) ,
            new ParDef("@AV18FicCorrel",GXType.Int32,6,0) ,
            new ParDef("@FicCod",GXType.NChar,6,0){Nullable=true}
            };
            Object[] prmH001I4;
            prmH001I4 = new Object[] {
            new ParDef("@AV25FunId",GXType.Int32,9,0) ,
            new ParDef("@AV18FicCorrel",GXType.Int32,6,0)
            };
            // All three are NOLOCK reads. H001I2 lists every code in order. H001I3 returns
            // attachment rows of one FunId/FicCorrel whose Ficha has a given FicCod. H001I4 reads
            // the Ficha row with the employee name from an inner join and the code description
            // from a left join, so a Ficha whose code has no FicCod row still comes back with
            // FicDesc null.
            def = new CursorDef[] {
                new CursorDef("H001I2", "SELECT [FicCod] FROM [FicCod] WITH (NOLOCK) ORDER BY [FicCod]  OPTION (FAST 9)", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001I2,9, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H001I3", "SELECT T2.[FicCod], T1.[FicCorrel], T1.[FunId], T1.[FicCorrAdj], T1.[FicDocAdju] FROM ([Ficha1] T1 WITH (NOLOCK) INNER JOIN [Ficha] T2 WITH (NOLOCK) ON T2.[FunId] = T1.[FunId] AND T2.[FicCorrel] = T1.[FicCorrel]) WHERE (T1.[FunId] = @AV25FunId and T1.[FicCorrel] = @AV18FicCorrel) AND (T2.[FicCod] = @FicCod) ORDER BY T1.[FunId], T1.[FicCorrel] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001I3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H001I4", "SELECT T1.[FicCorrel], T1.[FunId], T2.[FunApeNom], T1.[FicAnot], T1.[FicCod], T3.[FicDesc], T1.[FicFec], T1.[FicNumero], T1.[FicFecLeid], T1.[FicHorLeid], T3.[FicReConf] FROM (([Ficha] T1 WITH (NOLOCK) INNER JOIN [Funciona] T2 WITH (NOLOCK) ON T2.[FunId] = T1.[FunId]) LEFT JOIN [FicCod] T3 WITH (NOLOCK) ON T3.[FicCod] = T1.[FicCod]) WHERE T1.[FunId] = @AV25FunId and T1.[FicCorrel] = @AV18FicCorrel ORDER BY T1.[FunId], T1.[FicCorrel] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001I4,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row into the caller's buffers. Each buf slot is a one-element array
      /// created in funlegajomodif.initialize, and column numbers start at 1. The second argument
      /// of getString is the column length.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 6);
                     return;
               case 1 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 6);
                     ((bool[]) buf[1])[0] = rslt.wasNull(1);
                     ((int[]) buf[2])[0] = rslt.getInt(2);
                     ((int[]) buf[3])[0] = rslt.getInt(3);
                     ((int[]) buf[4])[0] = rslt.getInt(4);
                     ((string[]) buf[5])[0] = rslt.getString(5, 100);
                     ((bool[]) buf[6])[0] = rslt.wasNull(5);
                     return;
               case 2 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((int[]) buf[1])[0] = rslt.getInt(2);
                     ((string[]) buf[2])[0] = rslt.getString(3, 35);
                     ((string[]) buf[3])[0] = rslt.getString(4, 240);
                     ((bool[]) buf[4])[0] = rslt.wasNull(4);
                     ((string[]) buf[5])[0] = rslt.getString(5, 6);
                     ((bool[]) buf[6])[0] = rslt.wasNull(5);
                     ((string[]) buf[7])[0] = rslt.getString(6, 30);
                     ((bool[]) buf[8])[0] = rslt.wasNull(6);
                     ((DateTime[]) buf[9])[0] = rslt.getGXDate(7);
                     ((bool[]) buf[10])[0] = rslt.wasNull(7);
                     ((decimal[]) buf[11])[0] = rslt.getDecimal(8);
                     ((bool[]) buf[12])[0] = rslt.wasNull(8);
                     ((DateTime[]) buf[13])[0] = rslt.getGXDate(9);
                     ((bool[]) buf[14])[0] = rslt.wasNull(9);
                     ((string[]) buf[15])[0] = rslt.getString(10, 8);
                     ((bool[]) buf[16])[0] = rslt.wasNull(10);
                     ((short[]) buf[17])[0] = rslt.getShort(11);
                     ((bool[]) buf[18])[0] = rslt.wasNull(11);
                     return;
         }
      }

      /// <summary>
      /// Delegates to the base helper, which maps the buf values onto the cursor's ParDef list in
      /// order.
      /// </summary>
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              IFieldSetter stmt ,
                                                              Object[] buf )
      {
         base.setParameters( cursor, stmt, buf);
      }

   }

   /// <summary>
   /// Holds the counter cursors for pnumera9: a locking read of the counter row, an UPDATE of its
   /// value and an INSERT for when the row does not exist.
   /// </summary>
   public class pnumera9__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2]) };
      }

      /// <summary>
      /// Static and built on first use, like the definitions in funlegajomodif__default.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00552;
            prmP00552 = new Object[] {
            new ParDef("@ParParamet",GXType.NChar,10,0)
            };
            Object[] prmP00553;
            // The value comes first and the key columns after it, matching the SET then WHERE
            // order of P00553. Because ParValorNu is nullable, the caller passes its null flag
            // just before the value, giving five items for four parameters.
            prmP00553 = new Object[] {
            new ParDef("@ParValorNu",GXType.Decimal,18,5){Nullable=true} ,
            new ParDef("@ParTabla",GXType.NChar,10,0) ,
            new ParDef("@ParParamet",GXType.NChar,10,0) ,
            new ParDef("@ParIndice",GXType.Int16,3,0)
            };
            Object[] prmP00554;
            // The order follows the INSERT column list. ParValorNu is again nullable and takes a
            // flag-plus-value pair in fourth position.
            prmP00554 = new Object[] {
            new ParDef("@ParTabla",GXType.NChar,10,0) ,
            new ParDef("@ParParamet",GXType.NChar,10,0) ,
            new ParDef("@ParIndice",GXType.Int16,3,0) ,
            new ParDef("@ParValorNu",GXType.Decimal,18,5){Nullable=true}
            };
            // P00552 is fixed to table 'VARIOS' and index 0 and uses UPDLOCK, so the counter row
            // stays update-locked until the transaction commits, and a concurrent read of the same
            // row waits. The INSERT fills the text and date value columns with fixed defaults.
            def = new CursorDef[] {
                new CursorDef("P00552", "SELECT [ParParamet], [ParIndice], [ParTabla], [ParValorNu] FROM [Parametr] WITH (UPDLOCK) WHERE [ParTabla] = 'VARIOS' and [ParParamet] = @ParParamet and [ParIndice] = 0 ORDER BY [ParTabla], [ParParamet], [ParIndice] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00552,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00553", "UPDATE [Parametr] SET [ParValorNu]=@ParValorNu  WHERE [ParTabla] = @ParTabla AND [ParParamet] = @ParParamet AND [ParIndice] = @ParIndice", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00553)
               ,new CursorDef("P00554", "INSERT INTO [Parametr]([ParTabla], [ParParamet], [ParIndice], [ParValorNu], [ParValorCa], [ParValorFe]) VALUES(@ParTabla, @ParParamet, @ParIndice, @ParValorNu, '', convert( DATETIME, '17530101', 112 ))", GxErrorMask.GX_NOMASK,prmP00554)
            };
         }
      }

      /// <summary>
      /// Only cursor 0 returns rows; the UPDATE and INSERT cursors have no result columns.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 10);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((string[]) buf[2])[0] = rslt.getString(3, 10);
                     ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                     ((bool[]) buf[4])[0] = rslt.wasNull(4);
                     return;
         }
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              IFieldSetter stmt ,
                                                              Object[] buf )
      {
         base.setParameters( cursor, stmt, buf);
      }

   }

   public partial class funlegajomodif : GeneXus.Http.GXDataArea
      , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Flushes pending output before closing anything. Connections are closed only when this
      /// object owns its context (IsMain).
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every field to an empty or minimum value before the page handles a request, and
      /// creates the provider that binds the buffers to the cursors.
      /// </summary>
      public override void initialize( )
      {
         wcpOGx_mode = "";
         gxfirstwebparm = "" ;
         gxfirstwebparm_bkp = "" ;
         AV16FicCod = "" ;
         AV20FicDesc = "" ;
         AV27respuesta = "" ;
         AV14carpetaAdjuntos = "" ;
         AV11AudDescripcionPant = "" ;
         AV10ArchUpload = "" ;
         AV29select = "" ;
         A84FunApeNom = "" ;
         A478FicAnot = "" ;
         A229FicDesc = "" ;
         A477FicFec = DateTime.MinValue ;
         A1241FicFecLeid = DateTime.MinValue ;
         A1242FicHorLeid = "" ;
         AV45NombreArchivo = "" ;
         AV9Archivo = "" ;
         AV22FicFec = DateTime.MinValue ;
         AV15FicAnot = "" ;
         AV6FicDocAdjunto = "" ;
         AV33FicFecOld = DateTime.MinValue ;
         AV34FicCodOld = "" ;
         AV35FicAnotOld = "" ;
         A483FicDocAdju = "" ;
         sDynURL = "" ;
         FormProcess = "" ;
         bodyStyle = "" ;
         GXKey = "" ;
         GXEncryptionTmp = "" ;
         A228FicCod = "" ;
         AV39FicFecLeida = DateTime.MinValue ;
         AV40FicHorLeida = "" ;
         GX_FocusControl = "" ;
         Form = new GXWebForm();
         sPrefix = "" ;
         GridadjuntosContainer = new GXWebGrid( context);
         sStyleString = "" ;
         sEvt = "" ;
         EvtGridId = "" ;
         EvtRowId = "" ;
         sEvtType = "" ;
         AV12BtnEliminar = "" ;
         AV49Btneliminar_GXI = "" ;
         GXDecQS = "" ;
         scmdbuf = "" ;
         // These one-element arrays act as out-slots that getResults overwrites for each fetched
         // row.
         H001I2_A228FicCod = new string[] {""} ;
         H001I2_n228FicCod = new bool[] {false} ;
         AV24FunApeNom = "" ;
         AV38Leida = "" ;
         AV28RutaArchivo = "" ;
         AV31SdtGlobal = new SdtsdtGlobal(context);
         GXt_char1 = "" ;
         GXt_char2 = "" ;
         H001I3_A228FicCod = new string[] {""} ;
         H001I3_n228FicCod = new bool[] {false} ;
         H001I3_A476FicCorrel = new int[1] ;
         H001I3_A81FunId = new int[1] ;
         H001I3_A482FicCorrAdj = new int[1] ;
         H001I3_A483FicDocAdju = new string[] {""} ;
         H001I3_n483FicDocAdju = new bool[] {false} ;
         AV7file = new GxFile(context.GetPhysicalPath());
         GridadjuntosRow = new GXWebRow();
         AV37window = new GeneXus.Application.GXWindow() ;
         AV8Mal = "" ;
         Gx_msg = "" ;
         H001I4_A476FicCorrel = new int[1] ;
         H001I4_A81FunId = new int[1] ;
         H001I4_A84FunApeNom = new string[] {""} ;
         H001I4_A478FicAnot = new string[] {""} ;
         H001I4_n478FicAnot = new bool[] {false} ;
         H001I4_A228FicCod = new string[] {""} ;
         H001I4_n228FicCod = new bool[] {false} ;
         H001I4_A229FicDesc = new string[] {""} ;
         H001I4_n229FicDesc = new bool[] {false} ;
         H001I4_A477FicFec = new DateTime[] {DateTime.MinValue} ;
         H001I4_n477FicFec = new bool[] {false} ;
         H001I4_A480FicNumero = new decimal[1] ;
         H001I4_n480FicNumero = new bool[] {false} ;
         H001I4_A1241FicFecLeid = new DateTime[] {DateTime.MinValue} ;
         H001I4_n1241FicFecLeid = new bool[] {false} ;
         H001I4_A1242FicHorLeid = new string[] {""} ;
         H001I4_n1242FicHorLeid = new bool[] {false} ;
         H001I4_A1240FicReConf = new short[1] ;
         H001I4_n1240FicReConf = new bool[] {false} ;
         AV32AudDescripcion = "" ;
         GXt_char4 = "" ;
         GXt_char5 = "" ;
         TempTags = "" ;
         ClassString = "" ;
         StyleString = "" ;
         bttButton1_Jsonclick = "" ;
         bttButton2_Jsonclick = "" ;
         bttButton3_Jsonclick = "" ;
         subGridadjuntos_Linesclass = "" ;
         GridadjuntosColumn = new GXWebColumn();
         sImgUrl = "" ;
         imgBtnagregar_Jsonclick = "" ;
         lblTextblock1_Jsonclick = "" ;
         lblTextblock2_Jsonclick = "" ;
         lblTextblock3_Jsonclick = "" ;
         imgImgselcodanot_Jsonclick = "" ;
         lblTbleida_Jsonclick = "" ;
         imgImage1_Jsonclick = "" ;
         lblTextblock4_Jsonclick = "" ;
         lblTextblock5_Jsonclick = "" ;
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         ROClassString = "" ;
         // The inner array at position n belongs to cursor n, and its items line up with the buf
         // indexes in getResults. For example, H001I3_n483FicDocAdju is buf[6], written by
         // wasNull(5).
         pr_default = new DataStoreProvider(context, new funlegajomodif__default(),
            new Object[][] {
                new Object[] {
               H001I2_A228FicCod
               }
               , new Object[] {
               H001I3_A228FicCod, H001I3_n228FicCod, H001I3_A476FicCorrel, H001I3_A81FunId, H001I3_A482FicCorrAdj, H001I3_A483FicDocAdju, H001I3_n483FicDocAdju
               }
               , new Object[] {
               H001I4_A476FicCorrel, H001I4_A81FunId, H001I4_A84FunApeNom, H001I4_A478FicAnot, H001I4_n478FicAnot, H001I4_A228FicCod, H001I4_n228FicCod, H001I4_A229FicDesc, H001I4_n229FicDesc, H001I4_A477FicFec,
               H001I4_n477FicFec, H001I4_A480FicNumero, H001I4_n480FicNumero, H001I4_A1241FicFecLeid, H001I4_n1241FicFecLeid, H001I4_A1242FicHorLeid, H001I4_n1242FicHorLeid, H001I4_A1240FicReConf, H001I4_n1240FicReConf
               }
            }
         );
         /* Execute initializations... */
         context.Gx_err = 0;
         // These edit fields start disabled (0), so their values are shown but cannot be edited.
         edtavFiccorrel_Enabled = 0;
         edtavFunapenom_Enabled = 0;
         edtavFicdesc_Enabled = 0;
         edtavLeida_Enabled = 0;
         edtavFiccorradj_Enabled = 0;
         edtavFicdocadjunto_Enabled = 0;
         /* End function initialize */
      }

   }

   /// <summary>
   /// Procedure that returns the next number of a named counter stored in Parametr.
   /// </summary>
   public class pnumera9 : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and loads the data stores. IsMain is true, so
      /// cleanup closes the connections.
      /// </summary>
      public pnumera9( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Runs inside the caller's context. IsMain is false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pnumera9( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the arguments in, runs the work and copies the results back. aP0_ParParamet comes
      /// back unchanged, because executePrivate never assigns it.
      /// </summary>
      public void execute( ref string aP0_ParParamet ,
                           ref int aP1_numero )
      {
         this.A310ParParamet = aP0_ParParamet;
         this.AV8numero = aP1_numero;
         initialize();
         executePrivate();
         aP0_ParParamet = this.A310ParParamet;
         aP1_numero = this.AV8numero;
      }

      /// <summary>
      /// Passes the field aP1_numero as the ref argument. The incoming number does not matter,
      /// because executePrivate resets AV8numero to 0 before use.
      /// </summary>
      public int executeUdp( ref string aP0_ParParamet )
      {
         execute(ref aP0_ParParamet, ref aP1_numero);
         return AV8numero ;
      }

      /// <summary>
      /// Runs a fresh instance on a thread-pool thread and returns at once. The ref arguments
      /// receive this instance's fields, not the number produced by the queued run.
      /// </summary>
      public void executeSubmit( ref string aP0_ParParamet ,
                                 ref int aP1_numero )
      {
         pnumera9 objpnumera9;
         objpnumera9 = new pnumera9();
         objpnumera9.A310ParParamet = aP0_ParParamet;
         objpnumera9.AV8numero = aP1_numero;
         objpnumera9.context.SetSubmitInitialConfig(context);
         objpnumera9.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnumera9);
         aP0_ParParamet = this.A310ParParamet;
         aP1_numero = this.AV8numero;
      }

      /// <summary>
      /// Writes the exception to the event log under a fixed source name, then rethrows it on the
      /// worker thread.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnumera9)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "PlanCapacitacion", e);
            throw;
         }
      }

      /// <summary>
      /// Reads the locked counter row; status 101 ends the loop, and the loop breaks after the
      /// first row anyway. Example: a stored ParValorNu of 41 gives AV8numero 42 and writes 42
      /// back. With no row, AV8numero stays 0 and the insert branch creates the row with 1.
      /// </summary>
      void executePrivate( )
      {
         AV8numero = 0;
         pr_default.execute(0, new Object[] {A310ParParamet});
         while ( pr_default.getStatus(0) != 101 )
         {
            A311ParIndice = P00552_A311ParIndice[0];
            A309ParTabla = P00552_A309ParTabla[0];
            A15ParValorNu = P00552_A15ParValorNu[0];
            n15ParValorNu = P00552_n15ParValorNu[0];
            // The int cast truncates, so a stored 41.7 returns 42 while 42.7 is written back.
            AV8numero = (int)(A15ParValorNu + 1);
            A15ParValorNu = A15ParValorNu + 1;
            n15ParValorNu = false;
            // The null flag precedes its value, as required for the nullable ParValorNu parameter.
            pr_default.execute(1, new Object[] {n15ParValorNu, A15ParValorNu, A309ParTabla, A310ParParamet, A311ParIndice});
            pr_default.close(1);
            // Marks Parametr as changed in the data store's smart cache, so cached reads of that
            // table are not reused.
            dsDefault.SmartCacheProvider.SetUpdated("Parametr");
            break;
         }
         pr_default.close(0);
         // Zero here means no counter row was read.
         if ( AV8numero == 0 )
         {
            A309ParTabla = "VARIOS";
            A311ParIndice = 0;
            A15ParValorNu = 1;
            n15ParValorNu = false;
            pr_default.execute(2, new Object[] {A309ParTabla, A310ParParamet, A311ParIndice, n15ParValorNu, A15ParValorNu});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("Parametr");
            // A status of 1 from the insert sets error code 1 with the GXM_noupdate message; any
            // other status clears the error.
            if ( pr_default.getStatus(2) == 1 )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // The procedure returns 1 whether or not the insert reported an error.
            AV8numero = 1;
         }
         cleanup();
      }

      /// <summary>
      /// The commit releases the UPDLOCK taken by P00552. It must run before the connections close.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pnumera9", pr_default);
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
      /// Must run before executePrivate. Cursor 0 gets its five result buffers, and the update and
      /// insert cursors get empty arrays because they return no rows.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "" ;
         P00552_A310ParParamet = new string[] {""} ;
         P00552_A311ParIndice = new short[1] ;
         P00552_A309ParTabla = new string[] {""} ;
         P00552_A15ParValorNu = new decimal[1] ;
         P00552_n15ParValorNu = new bool[] {false} ;
         A309ParTabla = "" ;
         Gx_emsg = "" ;
         pr_default = new DataStoreProvider(context, new pnumera9__default(),
            new Object[][] {
                new Object[] {
               P00552_A310ParParamet, P00552_A311ParIndice, P00552_A309ParTabla, P00552_A15ParValorNu, P00552_n15ParValorNu
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* Execute initializations... */
         context.Gx_err = 0;
         /* End function initialize */
      }

      private short A311ParIndice ;
      private int AV8numero ;
      private int GX_INS64 ;
      private decimal A15ParValorNu ;
      private string A310ParParamet ;
      private string scmdbuf ;
      private string A309ParTabla ;
      private string Gx_emsg ;
      /// <summary>
      /// Null flag that travels with A15ParValorNu; it is set to false before each write, so the
      /// stored value is never null.
      /// </summary>
      private bool n15ParValorNu ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private string aP0_ParParamet ;
      /// <summary>
      /// Placeholder that executeUdp passes as the ref number; its value is overwritten by each
      /// run.
      /// </summary>
      private int aP1_numero ;
      private IDataStoreProvider pr_default ;
      private string[] P00552_A310ParParamet ;
      private short[] P00552_A311ParIndice ;
      private string[] P00552_A309ParTabla ;
      private decimal[] P00552_A15ParValorNu ;
      private bool[] P00552_n15ParValorNu ;
   }

   /// <summary>
   /// Procedure that returns the application's base directory as a string.
   /// </summary>
   public class getpathapplication : GeneXus.Procedure.GXProcedure
   {
      public getpathapplication( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Shares the caller's context; with IsMain false, cleanup does not close the caller's
      /// connections.
      /// </summary>
      public getpathapplication( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_Path )
      {
         this.AV8Path = "" ;
         initialize();
         executePrivate();
         aP0_Path = this.AV8Path;
      }

      /// <summary>
      /// Uses the aP0_Path field as the out target and returns the same value from AV8Path.
      /// </summary>
      public string executeUdp( )
      {
         execute(out aP0_Path);
         return AV8Path ;
      }

      /// <summary>
      /// Queues a fresh instance on the thread pool. aP0_Path receives this instance's AV8Path, not
      /// the path found by the background run.
      /// </summary>
      public void executeSubmit( out string aP0_Path )
      {
         getpathapplication objgetpathapplication;
         objgetpathapplication = new getpathapplication();
         objgetpathapplication.AV8Path = "" ;
         objgetpathapplication.context.SetSubmitInitialConfig(context);
         objgetpathapplication.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgetpathapplication);
         aP0_Path = this.AV8Path;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getpathapplication)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "PlanCapacitacion", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Reads the base directory of the current AppDomain; no database or request data is
         // involved.
         AV8Path = AppDomain.CurrentDomain.BaseDirectory;
         cleanup();
      }

      /// <summary>
      /// Nothing is committed here, because this procedure does no database work.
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

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV8Path = "" ;
         /* Execute initializations... */
         context.Gx_err = 0;
         /* End function initialize */
      }

      private string AV8Path ;
      private string aP0_Path ;
   }

}
