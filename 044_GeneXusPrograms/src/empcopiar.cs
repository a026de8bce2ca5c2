/*
 * Supports a database-backed program with several small procedures: one works out the database
 * server, user and password, one checks a company name against identifier rules, one reads a text
 * value from the parameter table, one checks whether a database exists on the server, and one
 * decrypts a string. Every procedure class follows the same call path: execute copies arguments
 * into fields, initialize resets working state and builds any data-store provider, executePrivate
 * does the work, and cleanup releases connections. The cursor helper classes hold each SQL query
 * and copy result columns into the caller's one-element buffer arrays by position.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs {
   /// <summary>
   /// Defines one read-only cursor that fetches the numeric value column of a parameter-table row
   /// by its three-part key, so a provider can run it by index 0.
   /// </summary>
   public class pparln40__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Index 0 in the returned array is the cursor number callers pass to execute, getStatus and
      /// close, so the definitions must be built before the array is filled.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[1];
         cursors[0] = (Cursor)(new ForEachCursor(def[0]));
         return cursors ;
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds the definitions only on first use; later calls find def already set and do nothing.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP000N2;
            prmP000N2 = new Object[] {
            new ParDef("@ParTabla",GXType.NChar,10,0) ,
            new ParDef("@ParParamet",GXType.NChar,10,0) ,
            new ParDef("@ParIndice",GXType.Int16,3,0)
            };
            // The three parameter definitions bind in the same order as the @ParTabla, @ParParamet
            // and @ParIndice markers, and the key is matched exactly, so at most the rows for one
            // key come back.
            def= new CursorDef[] {
                new CursorDef("P000N2", "SELECT [ParTabla], [ParParamet], [ParIndice], [ParValorNu] FROM [Parametr] WITH (NOLOCK) WHERE [ParTabla] = @ParTabla and [ParParamet] = @ParParamet and [ParIndice] = @ParIndice ORDER BY [ParTabla], [ParParamet], [ParIndice] ",false, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000N2, 1,GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      /// <summary>
      /// Copies the current row into slot 0 of each buffer array; buf positions must match the
      /// order of the arrays the owning procedure hands to its provider.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
            // The wasNull flag for column 4 lets a caller tell a database null apart from a stored
            // zero.
            case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 10);
               ((string[]) buf[1])[0] = rslt.getString(2, 10);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               return;
         }
      }

   }

   /// <summary>
   /// Returns the database server, user and password, reading them from a cached global object when
   /// it already holds a server and otherwise from ini entries, which it then caches.
   /// </summary>
   public class leeservidor : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Used when this procedure runs on its own: it creates and owns its context, so cleanup will
      /// close that context's connections.
      /// </summary>
      public leeservidor( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used when called from another procedure: it shares the caller's context, and IsMain stays
      /// false so cleanup leaves the caller's connections open.
      /// </summary>
      public leeservidor( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Outputs are reset before the run, so on a failed ini read they hold whatever was set
      /// before the failure, and retN is 1.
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
      /// Same as execute, but the status code is returned as the result instead of through a fourth
      /// out argument.
      /// </summary>
      public short executeUdp( out string aP0_servidor ,
                               out string aP1_UsuarioBD ,
                               out string aP2_contraseniaBD )
      {
         execute(out aP0_servidor, out aP1_UsuarioBD, out aP2_contraseniaBD, out aP3_retN);
         return AV9retN ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread using a new instance that has its own context and
      /// copies this context's submit settings.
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
         // The queued run works on objleeservidor, so the values copied out below come from this
         // instance's fields and not from that run.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objleeservidor);
         aP0_servidor=this.AV11servidor;
         aP1_UsuarioBD=this.AV12UsuarioBD;
         aP2_contraseniaBD=this.AV8contraseniaBD;
         aP3_retN=this.AV9retN;
      }

      /// <summary>
      /// Logs any exception from the background run to the event log under "Design" and then
      /// rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((leeservidor)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      /// <summary>
      /// An empty Servidor in the global object is the sign that nothing has been cached yet.
      /// </summary>
      void executePrivate( )
      {
         new get_sdtglobal(context ).execute( out  AV10SdtGlobal) ;
         if ( StringUtil.StrCmp(AV10SdtGlobal.gxTpr_Servidor, "") == 0 )
         {
            // The server entry is read first, and a nonzero status stops the whole ini path with a
            // message and retN 1.
            new leeini(context ).execute(  "servidor", out  AV11servidor, out  AV9retN) ;
            if ( AV9retN == 0 )
            {
               // AV9retN is reused by the next read, so the status of the user read is kept in
               // AV14retNUsuario for the check below.
               new leeini(context ).execute(  "usuario", out  AV13valor, out  AV9retN) ;
               AV14retNUsuario = AV9retN;
               GXt_char1 = AV13valor;
               new pdecryp64(context ).execute(  AV13valor, out  GXt_char1) ;
               AV13valor = GXt_char1;
               // The decrypted value is used from its third character for up to 100 characters,
               // then trimmed, so the first two characters are dropped; "abUser" becomes "User".
               AV12UsuarioBD = StringUtil.Trim( StringUtil.Substring( AV13valor, 3, 100));
               new leeini(context ).execute(  "contrasenia", out  AV13valor, out  AV9retN) ;
               GXt_char1 = AV13valor;
               new pdecryp64(context ).execute(  AV13valor, out  GXt_char1) ;
               AV13valor = GXt_char1;
               AV8contraseniaBD = StringUtil.Trim( StringUtil.Substring( AV13valor, 3, 100));
               // Colons in the server become commas, so "host:1433" becomes "host,1433".
               AV11servidor = StringUtil.Trim( StringUtil.StringReplace( AV11servidor, ":", ","));
               // The cache is filled only when both the user and the password reads succeeded.
               if ( ( AV14retNUsuario == 0 ) && ( AV9retN == 0 ) )
               {
                  // The server is cached as plain text, while the user and password are stored
                  // re-encrypted and are decrypted again on the cached path.
                  AV10SdtGlobal.gxTpr_Servidor = StringUtil.Trim( AV11servidor);
                  GXt_char1 = "";
                  new pencryp64(context ).execute(  AV12UsuarioBD, out  GXt_char1) ;
                  AV10SdtGlobal.gxTpr_Usuariobd = GXt_char1;
                  GXt_char1 = "";
                  new pencryp64(context ).execute(  AV8contraseniaBD, out  GXt_char1) ;
                  AV10SdtGlobal.gxTpr_Contraseniabd = GXt_char1;
                  // Saving the global object lets later calls take the cached branch and skip the
                  // ini file.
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
               GX_msglist.addItem("Error: No existe el archivo humano.ini o no se puede acceder.");
               AV9retN = 1;
            }
         }
         else
         {
            // The colon replacement is repeated here, and it changes nothing for a value already
            // cached in comma form.
            AV11servidor = StringUtil.Trim( StringUtil.StringReplace( AV10SdtGlobal.gxTpr_Servidor, ":", ","));
            GXt_char1 = AV12UsuarioBD;
            // The out argument receives the decrypted text; its value before the call is not used.
            new pdecryp64(context ).execute(  AV10SdtGlobal.gxTpr_Usuariobd, out  GXt_char1) ;
            AV12UsuarioBD = GXt_char1;
            GXt_char1 = AV8contraseniaBD;
            new pdecryp64(context ).execute(  AV10SdtGlobal.gxTpr_Contraseniabd, out  GXt_char1) ;
            AV8contraseniaBD = GXt_char1;
            AV9retN = 0;
         }
         this.cleanup();
      }

      /// <summary>
      /// Each exit path of executePrivate calls this, so outputs must be set before it runs.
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

      /// <summary>
      /// Creates a fresh global object for get_sdtglobal to fill and clears the error code left by
      /// any earlier run on the same context.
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

      /// <summary>
      /// Status of the last step: 0 on success, 1 when an ini read failed.
      /// </summary>
      private short AV9retN ;
      private short AV14retNUsuario ;
      private string AV11servidor ;
      private string AV12UsuarioBD ;
      private string AV8contraseniaBD ;
      private string AV13valor ;
      private string GXt_char1 ;
      private string aP0_servidor ;
      private string aP1_UsuarioBD ;
      private string aP2_contraseniaBD ;
      private short aP3_retN ;
      private SdtsdtGlobal AV10SdtGlobal ;
   }

   /// <summary>
   /// Checks that a company name is a valid identifier and returns 0 with an empty message, or 1
   /// with a message for the first rule it breaks.
   /// </summary>
   public class pvalempresa : GeneXus.Procedure.GXProcedure
   {
      public pvalempresa( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public pvalempresa( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// retorno and Gx_msg are the only outputs; the name itself is never changed.
      /// </summary>
      public void execute( string aP0_empresa ,
                           out short aP1_retorno ,
                           out string aP2_Gx_msg )
      {
         this.AV9empresa = aP0_empresa;
         this.AV13retorno = 0 ;
         this.Gx_msg = "" ;
         initialize();
         executePrivate();
         aP1_retorno=this.AV13retorno;
         aP2_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// Returns the message as the result, and the numeric code comes back through the out
      /// argument.
      /// </summary>
      public string executeUdp( string aP0_empresa ,
                                out short aP1_retorno )
      {
         execute(aP0_empresa, out aP1_retorno, out aP2_Gx_msg);
         return Gx_msg ;
      }

      public void executeSubmit( string aP0_empresa ,
                                 out short aP1_retorno ,
                                 out string aP2_Gx_msg )
      {
         pvalempresa objpvalempresa;
         objpvalempresa = new pvalempresa();
         objpvalempresa.AV9empresa = aP0_empresa;
         objpvalempresa.AV13retorno = 0 ;
         objpvalempresa.Gx_msg = "" ;
         objpvalempresa.context.SetSubmitInitialConfig(context);
         objpvalempresa.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpvalempresa);
         aP1_retorno=this.AV13retorno;
         aP2_Gx_msg=this.Gx_msg;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pvalempresa)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      /// <summary>
      /// The checks run in a fixed order and stop at the first failure, so only one message is ever
      /// returned.
      /// </summary>
      void executePrivate( )
      {
         AV13retorno = 0;
         Gx_msg = "";
         // A null, empty or all-blank name fails here before any character checks.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9empresa)) )
         {
            AV13retorno = 1;
            Gx_msg = "Falta nombre de la empresa.";
            this.cleanup();
            return;
         }
         if ( StringUtil.StrCmp(StringUtil.Substring( AV9empresa, 1, 1), "") == 0 )
         {
            AV13retorno = 1;
            Gx_msg = "Nombre de la empresa no puede comenzar con un espacio.";
            this.cleanup();
            return;
         }
         // Characters are upper-cased before lookup, so only upper-case letters are needed,
         // including Ñ and the accented vowels listed; a lower-case "ñ" passes as "Ñ".
         AV11letras = "QWERTYUIOPASDFGHJKLÑZXCVBNMÀÁÂÃÄÅÈÉÊËÌÍÎÏÒÓÔÕÖÙÚÛÜ";
         AV12numeros = "1234567890";
         AV10i = 1;
         // The loop bound uses the trimmed length but reads characters from the untrimmed name by
         // 1-based position, so trailing blanks are never checked.
         while ( AV10i <= StringUtil.Len( StringUtil.Trim( AV9empresa)) )
         {
            // A zero result from StringSearch means the character was not found in the set it was
            // searched in.
            AV8caracter = StringUtil.Upper( StringUtil.Substring( AV9empresa, AV10i, 1));
            if ( StringUtil.StrCmp(AV8caracter, " ") == 0 )
            {
               AV13retorno = 1;
               Gx_msg = "Nombre de la empresa no puede contener espacios.";
               this.cleanup();
               return;
            }
            // First character: "Abc" passes; "9abc" fails because "9" is neither in the letter set
            // nor in "_#".
            if ( ( AV10i == 1 ) && ( StringUtil.StringSearch( AV11letras, AV8caracter, 1) == 0 ) && ( StringUtil.StringSearch( "_#", AV8caracter, 1) == 0 ) )
            {
               AV13retorno = 1;
               Gx_msg = "El primer carácter debe ser una letra, \"_\" o \"#\"";
               this.cleanup();
               return;
            }
            // Later characters may also be digits or "@" and "$": "a1@b" passes, while "a-b" fails
            // at the "-".
            if ( ( AV10i != 1 ) && ( StringUtil.StringSearch( AV11letras, AV8caracter, 1) == 0 ) && ( StringUtil.StringSearch( AV12numeros, AV8caracter, 1) == 0 ) && ( StringUtil.StringSearch( "@_#$", AV8caracter, 1) == 0 ) )
            {
               AV13retorno = 1;
               Gx_msg = "El segundo carácter en adelante debe ser una letra, un número, \"@\" , \"_\" , \"#\" o \"$\"";
               this.cleanup();
               return;
            }
            AV10i = (short)(AV10i+1);
         }
         // Reaching here means every character passed, so retorno stays 0 and the message empty.
         this.cleanup();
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
         Gx_msg = "";
         AV11letras = "";
         AV12numeros = "";
         AV8caracter = "";
         context.Gx_err = 0;
      }

      private short AV13retorno ;
      private short AV10i ;
      private string AV9empresa ;
      private string Gx_msg ;
      private string AV11letras ;
      private string AV12numeros ;
      private string AV8caracter ;
      private short aP1_retorno ;
      private string aP2_Gx_msg ;
   }

   /// <summary>
   /// Reads the text value for one parameter-table key and leaves the caller's original value in
   /// place when no row matches.
   /// </summary>
   public class pparlc : GeneXus.Procedure.GXProcedure
   {
      public pparlc( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         // The data stores are fetched by name from the context, whichever constructor is used.
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public pparlc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// All four arguments are ref; the three key values are written back unchanged, and
      /// ParValorCa is replaced only when a row is found.
      /// </summary>
      public void execute( ref string aP0_ParTabla ,
                           ref string aP1_ParParamet ,
                           ref short aP2_ParIndice ,
                           ref string aP3_ParValorCa )
      {
         this.A309ParTabla = aP0_ParTabla;
         this.A310ParParamet = aP1_ParParamet;
         this.A311ParIndice = aP2_ParIndice;
         this.AV8ParValorCa = aP3_ParValorCa;
         initialize();
         executePrivate();
         aP0_ParTabla=this.A309ParTabla;
         aP1_ParParamet=this.A310ParParamet;
         aP2_ParIndice=this.A311ParIndice;
         aP3_ParValorCa=this.AV8ParValorCa;
      }

      /// <summary>
      /// Returns the value as the result instead of through the fourth ref argument.
      /// </summary>
      public string executeUdp( ref string aP0_ParTabla ,
                                ref string aP1_ParParamet ,
                                ref short aP2_ParIndice )
      {
         execute(ref aP0_ParTabla, ref aP1_ParParamet, ref aP2_ParIndice, ref aP3_ParValorCa);
         return AV8ParValorCa ;
      }

      public void executeSubmit( ref string aP0_ParTabla ,
                                 ref string aP1_ParParamet ,
                                 ref short aP2_ParIndice ,
                                 ref string aP3_ParValorCa )
      {
         pparlc objpparlc;
         objpparlc = new pparlc();
         objpparlc.A309ParTabla = aP0_ParTabla;
         objpparlc.A310ParParamet = aP1_ParParamet;
         objpparlc.A311ParIndice = aP2_ParIndice;
         objpparlc.AV8ParValorCa = aP3_ParValorCa;
         objpparlc.context.SetSubmitInitialConfig(context);
         objpparlc.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpparlc);
         aP0_ParTabla=this.A309ParTabla;
         aP1_ParParamet=this.A310ParParamet;
         aP2_ParIndice=this.A311ParIndice;
         aP3_ParValorCa=this.AV8ParValorCa;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pparlc)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Binds the key values in the same order as the cursor's parameter definitions.
         pr_default.execute(0, new Object[] {A309ParTabla, A310ParParamet, A311ParIndice});
         // The break takes at most one row; if no row matches, the status is 101 at once and
         // AV8ParValorCa keeps its incoming value.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A300ParValorCa = P000L2_A300ParValorCa[0];
            n300ParValorCa = P000L2_n300ParValorCa[0];
            AV8ParValorCa = A300ParValorCa;
            break;
         }
         // The cursor is closed before cleanup whether or not a row was read.
         pr_default.close(0);
         this.cleanup();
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

      /// <summary>
      /// The buffer arrays must exist before the provider is built, because the provider writes
      /// into these same array objects.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P000L2_A309ParTabla = new string[] {""} ;
         P000L2_A310ParParamet = new string[] {""} ;
         P000L2_A311ParIndice = new short[1] ;
         P000L2_A300ParValorCa = new string[] {""} ;
         P000L2_n300ParValorCa = new bool[] {false} ;
         A300ParValorCa = "";
         // The order of the arrays in this list sets the buf indexes used by
         // pparlc__default.getResults: table, parameter, index, value, then the null flag.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.pparlc__default(),
            new Object[][] {
                new Object[] {
               P000L2_A309ParTabla, P000L2_A310ParParamet, P000L2_A311ParIndice, P000L2_A300ParValorCa, P000L2_n300ParValorCa
               }
            }
         );
         context.Gx_err = 0;
      }

      private short A311ParIndice ;
      private string A309ParTabla ;
      private string A310ParParamet ;
      private string AV8ParValorCa ;
      private string scmdbuf ;
      private string A300ParValorCa ;
      private bool n300ParValorCa ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private string aP0_ParTabla ;
      private string aP1_ParParamet ;
      private short aP2_ParIndice ;
      private string aP3_ParValorCa ;
      private IDataStoreProvider pr_default ;
      private string[] P000L2_A309ParTabla ;
      private string[] P000L2_A310ParParamet ;
      private short[] P000L2_A311ParIndice ;
      private string[] P000L2_A300ParValorCa ;
      private bool[] P000L2_n300ParValorCa ;
   }

   /// <summary>
   /// Holds the query for pparlc; it matches the numeric-value helper except that it returns the
   /// text value column, read as up to 100 characters.
   /// </summary>
   public class pparlc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[1];
         cursors[0] = (Cursor)(new ForEachCursor(def[0]));
         return cursors ;
      }

      /// <summary>
      /// Shared by every instance and built only once.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP000L2;
            prmP000L2 = new Object[] {
            new ParDef("@ParTabla",GXType.NChar,10,0) ,
            new ParDef("@ParParamet",GXType.NChar,10,0) ,
            new ParDef("@ParIndice",GXType.Int16,3,0)
            };
            // The key columns are selected only to fill their buffers; pparlc uses just the value
            // column.
            def= new CursorDef[] {
                new CursorDef("P000L2", "SELECT [ParTabla], [ParParamet], [ParIndice], [ParValorCa] FROM [Parametr] WITH (NOLOCK) WHERE [ParTabla] = @ParTabla and [ParParamet] = @ParParamet and [ParIndice] = @ParIndice ORDER BY [ParTabla], [ParParamet], [ParIndice] ",false, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000L2, 1,GxCacheFrequency.OFF ,false,true )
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
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 100);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  return;
         }
      }

   }

   /// <summary>
   /// Reports whether a database of the given name exists on the server: retN 0 when found, 1 when
   /// not.
   /// </summary>
   public class existebd : GeneXus.Procedure.GXProcedure
   {
      public existebd( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public existebd( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// retN is set to 0 first and becomes 1 only when the query returns no row.
      /// </summary>
      public void execute( string aP0_base ,
                           out short aP1_retN )
      {
         this.AV8base = aP0_base;
         this.AV9retN = 0 ;
         initialize();
         executePrivate();
         aP1_retN=this.AV9retN;
      }

      public short executeUdp( string aP0_base )
      {
         execute(aP0_base, out aP1_retN);
         return AV9retN ;
      }

      public void executeSubmit( string aP0_base ,
                                 out short aP1_retN )
      {
         existebd objexistebd;
         objexistebd = new existebd();
         objexistebd.AV8base = aP0_base;
         objexistebd.AV9retN = 0 ;
         objexistebd.context.SetSubmitInitialConfig(context);
         objexistebd.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objexistebd);
         aP1_retN=this.AV9retN;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((existebd)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      /// <summary>
      /// AV12GXLvl9 records whether the loop body ran, which is the only way a missing row is
      /// detected.
      /// </summary>
      void executePrivate( )
      {
         // Reset here so a reused instance cannot carry over a "found" result from an earlier run.
         AV12GXLvl9 = 0;
         pr_master.execute(0, new Object[] {AV8base});
         while ( (pr_master.getStatus(0) != 101) )
         {
            A1087Sysdatabas = P000A2_A1087Sysdatabas[0];
            AV12GXLvl9 = 1;
            AV9retN = 0;
            break;
         }
         pr_master.close(0);
         // Asking for "master", "tempdb", "model" or "msdb" also lands here, because the query
         // filters those names out.
         if ( AV12GXLvl9 == 0 )
         {
            AV9retN = 1;
         }
         this.cleanup();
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

      /// <summary>
      /// The provider is given existebd__master, so the query runs against the data store that
      /// helper names.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P000A2_A1087Sysdatabas = new string[] {""} ;
         A1087Sysdatabas = "";
         // The single buffer receives the database name, but only whether a row arrived affects
         // retN.
         pr_master = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.existebd__master(),
            new Object[][] {
                new Object[] {
               P000A2_A1087Sysdatabas
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV9retN ;
      private short AV12GXLvl9 ;
      private string AV8base ;
      private string scmdbuf ;
      private string A1087Sysdatabas ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_master ;
      private string[] P000A2_A1087Sysdatabas ;
      private short aP1_retN ;
   }

   /// <summary>
   /// Holds the database-existence query and sends it to the data store named "MASTER" instead of
   /// the default one.
   /// </summary>
   public class existebd__master : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[1];
         cursors[0] = (Cursor)(new ForEachCursor(def[0]));
         return cursors ;
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP000A2;
            prmP000A2 = new Object[] {
            new ParDef("@AV8base",GXType.NChar,50,0)
            };
            // The name is bound as a 50-character value and compared for equality, and the four
            // system databases are excluded even when named exactly.
            def= new CursorDef[] {
                new CursorDef("P000A2", "SELECT [name] FROM [sysdatabases] WITH (NOLOCK) WHERE ([name] = @AV8base) AND (Not [name] IN ('master','tempdb','model','msdb')) ORDER BY [name] ",false, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000A2, 1,GxCacheFrequency.OFF ,false,true )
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
                  ((string[]) buf[0])[0] = rslt.getString(1, 128);
                  return;
         }
      }

      /// <summary>
      /// This override decides which data store the provider uses for this helper's cursor.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "MASTER";
      }

   }

   /// <summary>
   /// Decrypts a string with Decrypt64 and the key literal in executePrivate; leeservidor uses it
   /// for the stored user and password.
   /// </summary>
   public class pdecryp64 : GeneXus.Procedure.GXProcedure
   {
      public pdecryp64( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public pdecryp64( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_textoEnc ,
                           out string aP1_Texto )
      {
         this.AV9textoEnc = aP0_textoEnc;
         this.AV8Texto = "" ;
         initialize();
         executePrivate();
         aP1_Texto=this.AV8Texto;
      }

      public string executeUdp( string aP0_textoEnc )
      {
         execute(aP0_textoEnc, out aP1_Texto);
         return AV8Texto ;
      }

      public void executeSubmit( string aP0_textoEnc ,
                                 out string aP1_Texto )
      {
         pdecryp64 objpdecryp64;
         objpdecryp64 = new pdecryp64();
         objpdecryp64.AV9textoEnc = aP0_textoEnc;
         objpdecryp64.AV8Texto = "" ;
         objpdecryp64.context.SetSubmitInitialConfig(context);
         objpdecryp64.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpdecryp64);
         aP1_Texto=this.AV8Texto;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pdecryp64)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      /// <summary>
      /// Only text encrypted with this same key decrypts correctly; the result goes to AV8Texto,
      /// and execute copies it out after cleanup.
      /// </summary>
      void executePrivate( )
      {
         AV8Texto = Decrypt64( AV9textoEnc, "ENCRYPTION_KEY_PLACEHOLDER");
         this.cleanup();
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
         AV8Texto = "";
         context.Gx_err = 0;
      }

      private string AV9textoEnc ;
      private string AV8Texto ;
      private string aP1_Texto ;
   }

}
