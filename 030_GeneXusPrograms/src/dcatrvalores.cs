/*
 * Defines the SQL statements for the DCAtrVal table and two procedures: one turns a decimal into
 * text with a chosen number of decimals, the other returns the database server, user and password.
 * gradcatadvalor__default builds its statement table once, in getCursors. getDynamicStatement
 * supplies the text of the row-locking select, whose WHERE clause depends on whether a FunAId is
 * given, and getResults copies that select's row into caller buffers. leeservidor reads
 * credentials from a global structure when it already holds a server name. Otherwise it reads them
 * from ini entries and stores what it read in that structure for later calls.
 */
namespace GeneXus.Programs {
   using System;
   using System.Threading;
   using GeneXus.Application;
   using GeneXus.Procedure;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Utils;
   /// <summary>
   /// Holds cursor slots 0 to 3 for DCAtrVal: an update, an insert, a row-locking select and a
   /// delete, each keyed by CarId, CoCaFecVig, DCArId, DCDepId and FunAId.
   /// </summary>
   public class gradcatadvalor__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Returns a two-element array: the SQL text for cursor 2, and a five-entry flag array that
      /// lines up with prmP00904. The four key columns are always filtered; FunAId is filtered only
      /// when AV14FunAId is non-zero, so a zero there matches any FunAId.
      /// </summary>
      protected object[] conditional_P00904( GeneXus.Application.IGxContext context ,
                                             short AV14FunAId ,
                                             short A1136FunAId ,
                                             short AV15CarId ,
                                             DateTime AV16CoCaFecVig ,
                                             short AV20DCArId ,
                                             short AV21DCDepId ,
                                              short A95CarId ,
                                              DateTime A1261CoCaFecVig ,
                                              short A1315DCArId ,
                                              short A1317DCDepId )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[5];
         Object[] GXv_Object2 = new Object[2];
         // UPDLOCK has SQL Server take update locks on the selected rows and hold them until the
         // transaction ends, so other writers wait on those rows in the meantime.
         scmdbuf = "SELECT [FunAId], [DCDepId], [DCArId], [CoCaFecVig], [CarId], [DCAValor] FROM [DCAtrVal] WITH (UPDLOCK)";
         AddWhere(sWhereString, "([CarId] = @AV15CarId and [CoCaFecVig] = @AV16CoCaFecVig and [DCArId] = @AV20DCArId and [DCDepId] = @AV21DCDepId)");
         if ( ! (0==AV14FunAId) )
         {
            AddWhere(sWhereString, "([FunAId] = @AV14FunAId)");
         }
         else
         {
            // Without the FunAId filter the text has no @AV14FunAId placeholder, so slot 4, the
            // fifth parameter of prmP00904, is flagged with 1; the other four slots stay 0.
            GXv_int1[4] = 1;
         }
         scmdbuf += sWhereString;
         // Rows come back ordered by the four filtered keys; among rows with equal keys, FunAId
         // order is left to the database.
         scmdbuf += " ORDER BY [CarId], [CoCaFecVig], [DCArId], [DCDepId]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    GeneXus.Application.IGxContext context ,
                                                    Object[] dynConstraints )
      {
         // Only cursor 2 gets its text built here; any other cursor number falls through to the
         // base class.
         switch ( cursor )
         {
               case 2 :
                     // dynConstraints must hold ten boxed values in this order: AV14FunAId,
                     // A1136FunAId, AV15CarId, AV16CoCaFecVig, AV20DCArId, AV21DCDepId, then the
                     // four row values. A value boxed as any type other than the exact one cast
                     // to, such as an int where a short is expected, throws InvalidCastException
                     // here.
                     return conditional_P00904(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (short)dynConstraints[2] , (DateTime)dynConstraints[3] , (short)dynConstraints[4] , (short)dynConstraints[5] , (short)dynConstraints[6] , (DateTime)dynConstraints[7] , (short)dynConstraints[8] , (short)dynConstraints[9] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// The array index is the cursor number used by getDynamicStatement, getResults and
      /// setParameters, so this order must match the order of def.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
               new GeneXus.Data.NTier.ADO.UpdateCursor(def[0])
              ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[1])
              ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[2])
              ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[3])
          };
      }

      /// <summary>
      /// Static, so the table is built once and shared by every helper instance.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call builds the table; later calls reuse it.
         if ( def == null )
         {
            Object[] prmP00902;
            // Order follows the UPDATE placeholders: the three new values, which may be NULL, then
            // the five key values.
            prmP00902 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@DCAValF",GXType.Date,8,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@DCAValN",GXType.Decimal,18,5){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@DCAValor",GXType.NVarChar,200,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@AV15CarId",GXType.Int16,4,0) ,
            new GeneXus.Data.ADO.ParDef("@AV16CoCaFecVig",GXType.Date,8,0) ,
            new GeneXus.Data.ADO.ParDef("@AV20DCArId",GXType.Int16,4,0) ,
            new GeneXus.Data.ADO.ParDef("@AV21DCDepId",GXType.Int16,4,0) ,
            new GeneXus.Data.ADO.ParDef("@AV14FunAId",GXType.Int16,4,0)
            };
            Object[] prmP00903;
            // Order follows the INSERT column list; only the three value columns accept NULL.
            prmP00903 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@CarId",GXType.Int16,4,0) ,
            new GeneXus.Data.ADO.ParDef("@CoCaFecVig",GXType.Date,8,0) ,
            new GeneXus.Data.ADO.ParDef("@DCArId",GXType.Int16,4,0) ,
            new GeneXus.Data.ADO.ParDef("@DCDepId",GXType.Int16,4,0) ,
            new GeneXus.Data.ADO.ParDef("@FunAId",GXType.Int16,4,0) ,
            new GeneXus.Data.ADO.ParDef("@DCAValor",GXType.NVarChar,200,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@DCAValF",GXType.Date,8,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@DCAValN",GXType.Decimal,18,5){Nullable=true}
            };
            Object[] prmP00904;
            // Order follows the WHERE clause built in conditional_P00904; the fifth entry is the
            // one flagged when no FunAId filter is appended.
            prmP00904 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@AV15CarId",GXType.Int16,4,0) ,
            new GeneXus.Data.ADO.ParDef("@AV16CoCaFecVig",GXType.Date,8,0) ,
            new GeneXus.Data.ADO.ParDef("@AV20DCArId",GXType.Int16,4,0) ,
            new GeneXus.Data.ADO.ParDef("@AV21DCDepId",GXType.Int16,4,0) ,
            new GeneXus.Data.ADO.ParDef("@AV14FunAId",GXType.Int16,4,0)
            };
            Object[] prmP00905;
            prmP00905 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@CarId",GXType.Int16,4,0) ,
            new GeneXus.Data.ADO.ParDef("@CoCaFecVig",GXType.Date,8,0) ,
            new GeneXus.Data.ADO.ParDef("@DCArId",GXType.Int16,4,0) ,
            new GeneXus.Data.ADO.ParDef("@DCDepId",GXType.Int16,4,0) ,
            new GeneXus.Data.ADO.ParDef("@FunAId",GXType.Int16,4,0)
            };
            // The position in this array is the cursor number: 0 is the update, 1 the insert, 2
            // the select, 3 the delete. Cursor 2 stores the placeholder text "scmdbuf" and this
            // helper, and its real text comes from getDynamicStatement.
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00902", "UPDATE [DCAtrVal] SET [DCAValF]=@DCAValF, [DCAValN]=@DCAValN, [DCAValor]=@DCAValor  WHERE [CarId] = @AV15CarId and [CoCaFecVig] = @AV16CoCaFecVig and [DCArId] = @AV20DCArId and [DCDepId] = @AV21DCDepId and [FunAId] = @AV14FunAId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00902)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00903", "INSERT INTO [DCAtrVal]([CarId], [CoCaFecVig], [DCArId], [DCDepId], [FunAId], [DCAValor], [DCAValF], [DCAValN]) VALUES(@CarId, @CoCaFecVig, @DCArId, @DCDepId, @FunAId, @DCAValor, @DCAValF, @DCAValN)", GxErrorMask.GX_NOMASK, prmP00903)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00904", "scmdbuf", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00904,1, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00905", "DELETE FROM [DCAtrVal]  WHERE [CarId] = @CarId AND [CoCaFecVig] = @CoCaFecVig AND [DCArId] = @DCArId AND [DCDepId] = @DCDepId AND [FunAId] = @FunAId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00905)
            };
         }
      }

      /// <summary>
      /// For cursor 2, copies the current row into one-element arrays in buf, with slots 0 to 5 in
      /// the SELECT column order; buf[6] is set true when DCAValor is NULL. The string is read with
      /// a cap of 200 characters, the same size as the NVarChar(200) parameters. Other cursor
      /// numbers write nothing.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 200);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  return;
         }
      }

      /// <summary>
      /// Binding is left to the base class, which works from the ParDef lists stored in def.
      /// </summary>
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                      IFieldSetter stmt ,
                                      Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

   public class pedfunavaln : GXProcedure
   {
      /// <summary>
      /// Standalone use: it creates its own context and loads the data stores, and IsMain set to
      /// true makes cleanup close the connections.
      /// </summary>
      public pedfunavaln( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Runs inside the caller's context; IsMain set to false leaves the connections open for the
      /// caller.
      /// </summary>
      public pedfunavaln( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Stores the inputs, resets state through initialize, runs the formatting and copies the
      /// text out.
      /// </summary>
      public void execute( decimal aP0_FunAValN ,
                           short aP1_FunADecimales ,
                           out string aP2_FunAValor )
      {
         this.AV10FunAValN = aP0_FunAValN;
         this.AV8FunADecimales = aP1_FunADecimales;
         this.AV9FunAValor = "" ;
         initialize();
         executePrivate();
         aP2_FunAValor=this.AV9FunAValor;
      }

      /// <summary>
      /// Function form of execute; the field aP2_FunAValor only serves as the out target.
      /// </summary>
      public string executeUdp( decimal aP0_FunAValN ,
                                short aP1_FunADecimales )
      {
         execute(aP0_FunAValN, aP1_FunADecimales, out aP2_FunAValor);
         return AV9FunAValor ;
      }

      /// <summary>
      /// Runs a new instance on a thread-pool thread, with the caller's culture carried over, and
      /// returns without waiting for it.
      /// </summary>
      public void executeSubmit( decimal aP0_FunAValN ,
                                 short aP1_FunADecimales ,
                                 out string aP2_FunAValor )
      {
         pedfunavaln objpedfunavaln;
         objpedfunavaln = new pedfunavaln();
         objpedfunavaln.AV10FunAValN = aP0_FunAValN;
         objpedfunavaln.AV8FunADecimales = aP1_FunADecimales;
         objpedfunavaln.AV9FunAValor = "" ;
         objpedfunavaln.context.SetSubmitInitialConfig(context);
         objpedfunavaln.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpedfunavaln);
         aP2_FunAValor=this.AV9FunAValor;
      }

      /// <summary>
      /// An exception from the background run is written to the event log under the source
      /// "PlanCapacitacion" and rethrown on the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pedfunavaln)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // The picture has 16 integer positions, a dot and 5 decimals, 22 characters with leading
         // spaces; for example 12.5 becomes "              12.50000".
         AV9FunAValor = context.localUtil.Format( AV10FunAValN, "ZZZZZZZZZZZZZZZ9.99999");
         // With 0 decimals, the dot and all five decimals are cut: 22-6=16 keeps "
         // 12", which is trimmed to "12".
         if ( AV8FunADecimales == 0 )
         {
            AV11len = (short)(StringUtil.Len( AV9FunAValor)-6);
         }
         else
         {
            // Otherwise the dot and AV8FunADecimales digits are kept: with 2 decimals, 22-5+2=19
            // gives "12.50". For 1.23999 it gives "1.23", because the cut drops digits without
            // rounding.
            AV11len = (short)(StringUtil.Len( AV9FunAValor)-5+AV8FunADecimales);
         }
         // Substring counts from position 1 here; Trim removes the spaces left by the Z positions.
         AV9FunAValor = StringUtil.Trim( StringUtil.Substring( AV9FunAValor, 1, AV11len));
         cleanup();
      }

      /// <summary>
      /// Runs at the end of executePrivate; the connections are closed only when this instance owns
      /// its context.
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

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// execute and executeSubmit set the inputs first and call this afterwards, so it resets only
      /// the output and the error code.
      /// </summary>
      public override void initialize( )
      {
         AV9FunAValor = "";
         context.Gx_err = 0;
      }

      private short AV8FunADecimales ;
      private short AV11len ;
      private decimal AV10FunAValN ;
      private string AV9FunAValor ;
      private string aP2_FunAValor ;
   }

   public class leeservidor : GXProcedure
   {
      public leeservidor( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public leeservidor( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// aP3_retN comes back 0 on success and 1 when a required ini entry could not be read.
      /// </summary>
      public void execute( out string aP0_servidor ,
                           out string aP1_UsuarioBD ,
                           out string aP2_contraseniaBD ,
                           out short aP3_retN )
      {
         this.AV11servidor = "" ;
         this.AV12UsuarioBD = "" ;
         this.AV8contraseniaBD = "" ;
         this.AV9retN = 0 ;
         initialize();
         executePrivate();
         aP0_servidor=this.AV11servidor;
         aP1_UsuarioBD=this.AV12UsuarioBD;
         aP2_contraseniaBD=this.AV8contraseniaBD;
         aP3_retN=this.AV9retN;
      }

      /// <summary>
      /// Function form of execute that returns the status code; the credentials still come back
      /// through the out parameters.
      /// </summary>
      public short executeUdp( out string aP0_servidor ,
                               out string aP1_UsuarioBD ,
                               out string aP2_contraseniaBD )
      {
         execute(out aP0_servidor, out aP1_UsuarioBD, out aP2_contraseniaBD, out aP3_retN);
         return AV9retN ;
      }

      /// <summary>
      /// Queues the lookup on a new instance on a thread-pool thread and returns at once.
      /// </summary>
      public void executeSubmit( out string aP0_servidor ,
                                 out string aP1_UsuarioBD ,
                                 out string aP2_contraseniaBD ,
                                 out short aP3_retN )
      {
         leeservidor objleeservidor;
         objleeservidor = new leeservidor();
         objleeservidor.AV11servidor = "" ;
         objleeservidor.AV12UsuarioBD = "" ;
         objleeservidor.AV8contraseniaBD = "" ;
         objleeservidor.AV9retN = 0 ;
         objleeservidor.context.SetSubmitInitialConfig(context);
         objleeservidor.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objleeservidor);
         aP0_servidor=this.AV11servidor;
         aP1_UsuarioBD=this.AV12UsuarioBD;
         aP2_contraseniaBD=this.AV8contraseniaBD;
         aP3_retN=this.AV9retN;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((leeservidor)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // An empty Servidor in the global structure means nothing is stored there yet, which
         // sends the call to the ini reads.
         new get_sdtglobal(context ).execute( out  AV10SdtGlobal) ;
         if ( StringUtil.StrCmp(AV10SdtGlobal.gxTpr_Servidor, "") == 0 )
         {
            // The code treats a retN of 0 as a successful read of the entry.
            new leeini(context ).execute( "servidor", out AV11servidor, out AV9retN) ;
            if ( AV9retN == 0 )
            {
               // The return codes of the user and password reads are checked below; if either
               // failed, nothing is cached and retN is 1.
               new leeini(context ).execute( "usuario", out AV13valor, out AV9retN) ;
               // The contrasenia read below overwrites AV9retN, so the usuario result is kept here
               // for the final check.
               AV14retNUsuario = AV9retN;
               GXt_char1 = AV13valor;
               new pdecryp64(context ).execute( AV13valor, out  GXt_char1) ;
               AV13valor = GXt_char1;
               // The first two characters of the decrypted text are dropped: Substring from
               // position 3 with length 100 keeps up to 100 characters, which are then trimmed.
               AV12UsuarioBD = StringUtil.Trim( StringUtil.Substring( AV13valor, 3, 100));
               new leeini(context ).execute( "contrasenia", out AV13valor, out AV9retN) ;
               GXt_char1 = AV13valor;
               new pdecryp64(context ).execute( AV13valor, out  GXt_char1) ;
               AV13valor = GXt_char1;
               AV8contraseniaBD = StringUtil.Trim( StringUtil.Substring( AV13valor, 3, 100));
               // Each colon becomes a comma, so "host:1433" becomes "host,1433".
               AV11servidor = StringUtil.Trim( StringUtil.StringReplace( AV11servidor, ":", ","));
               if ( ( AV14retNUsuario == 0 ) && ( AV9retN == 0 ) )
               {
                  // The stored server already has commas. The stored user and password are
                  // re-encrypted after their two-character prefix was removed, so the cached
                  // branch only decrypts them.
                  AV10SdtGlobal.gxTpr_Servidor = StringUtil.Trim( AV11servidor);
                  GXt_char1 = "";
                  new pencryp64(context ).execute( AV12UsuarioBD, out  GXt_char1) ;
                  AV10SdtGlobal.gxTpr_Usuariobd = GXt_char1;
                  GXt_char1 = "";
                  new pencryp64(context ).execute( AV8contraseniaBD, out  GXt_char1) ;
                  AV10SdtGlobal.gxTpr_Contraseniabd = GXt_char1;
                  new set_sdtglobal(context ).execute( ref  AV10SdtGlobal) ;
                  AV9retN = 0;
               }
               else
               {
                  // When "usuario" or "contrasenia" cannot be read, nothing is cached and retN is 1.
                  AV9retN = 1;
               }
            }
            else
            {
               // When the servidor entry can't be read, this message is added to the context's
               // message list and the user and password are not read.
               GX_msglist.addItem("Error: No existe el archivo humano.ini o no se puede acceder.");
               AV9retN = 1;
            }
         }
         else
         {
            // The colon replacement is repeated on the stored server name; a name already
            // converted is left unchanged.
            AV11servidor = StringUtil.Trim( StringUtil.StringReplace( AV10SdtGlobal.gxTpr_Servidor, ":", ","));
            GXt_char1 = AV12UsuarioBD;
            new pdecryp64(context ).execute( AV10SdtGlobal.gxTpr_Usuariobd, out  GXt_char1) ;
            AV12UsuarioBD = GXt_char1;
            GXt_char1 = AV8contraseniaBD;
            new pdecryp64(context ).execute( AV10SdtGlobal.gxTpr_Contraseniabd, out  GXt_char1) ;
            AV8contraseniaBD = GXt_char1;
            AV9retN = 0;
         }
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

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// A new SdtsdtGlobal is created for each run, and get_sdtglobal then fills it in
      /// executePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV11servidor = "";
         AV12UsuarioBD = "";
         AV8contraseniaBD = "";
         AV10SdtGlobal = new SdtsdtGlobal(context);
         AV13valor = "";
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private short AV9retN ;
      /// <summary>
      /// Holds the status of the usuario read after AV9retN has been reused for contrasenia.
      /// </summary>
      private short AV14retNUsuario ;
      private string AV11servidor ;
      private string AV12UsuarioBD ;
      private string AV8contraseniaBD ;
      private string AV13valor ;
      /// <summary>
      /// Scratch buffer passed as the out target to pdecryp64 and pencryp64.
      /// </summary>
      private string GXt_char1 ;
      private string aP0_servidor ;
      private string aP1_UsuarioBD ;
      private string aP2_contraseniaBD ;
      private short aP3_retN ;
      private SdtsdtGlobal AV10SdtGlobal ;
   }

}
