/*
 * Rebuilds, on the default data store, the tables and stored procedure that form a database
 * input/output channel, then records version 4. executePrivate first reads the global settings,
 * decrypts the stored database user and password, and saves TELLAVIO_MASTER as the global base. It
 * then runs a fixed sequence of raw SQL. DatabaseChannelOutput and DatabaseChannelInput are
 * dropped and recreated, CfeRecibidosOtrosEmisores and CfeRecibidosAnulados are created, and
 * DbChannelWrite is dropped and recreated. Each statement runs through a fresh GxCommand on
 * dsDefault that is released with Drop. The three helper classes give the data store providers
 * empty cursor tables, since no cursor access is used.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Searchlight;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Win;
using GeneXus.XML;
using Artech.Data;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Serialization.Advanced;
using System.Xml.Schema;
using GeneXus.Encryption;
namespace GeneXus.Programs
{
   public class pcvsm04 : GXProcedure
   {
      /// <summary>
      /// Looks up the TELLAVIO_MASTER, Master and Default stores right after loading them; the raw
      /// SQL below runs only against Default.
      /// </summary>
      public pcvsm04( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Shares the caller's context, so the lookups return that context's stores and cleanup
      /// leaves its connections open.
      /// </summary>
      public pcvsm04( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( out short aP0_retorno )
      {
         this.AV15retorno = 0 ;
         initialize();
         executePrivate();
         aP0_retorno=this.AV15retorno;
      }

      public short executeUdp( )
      {
         execute(out aP0_retorno);
         return AV15retorno ;
      }

      public void executeSubmit( out short aP0_retorno )
      {
         pcvsm04 objpcvsm04;
         objpcvsm04 = new pcvsm04();
         objpcvsm04.AV15retorno = 0 ;
         objpcvsm04.context.SetSubmitInitialConfig(context);
         objpcvsm04.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpcvsm04);
         aP0_retorno=this.AV15retorno;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
             ((pcvsm04)stateInfo).executePrivate();
         }
         catch ( Exception e)
         {
            GXUtil.SaveToEventLog( "PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         new GeneXus.Programs.get_sdtglobal(context ).execute( out  AV18sdtglobal) ;
         // retorno is set to 0 here and not changed later, so execute always reports 0.
         AV15retorno = 0;
         AV12servidor = AV18sdtglobal.gxTpr_Servidor;
         GXt_char1 = AV14usuarioBD;
         // Each stored value is passed through pdecryp64, with GXt_char1 receiving the output
         // before it is copied into its own field.
         new GeneXus.Programs.pdecryp64(context ).execute( AV18sdtglobal.gxTpr_Usuariobd, out  GXt_char1) ;
         AV14usuarioBD = GXt_char1;
         GXt_char1 = AV9ContraseniaBD;
         new GeneXus.Programs.pdecryp64(context ).execute( AV18sdtglobal.gxTpr_Contraseniabd, out  GXt_char1) ;
         AV9ContraseniaBD = GXt_char1;
         // Stores TELLAVIO_MASTER as the global base before any DDL runs, so later procedures that
         // read sdtGlobal see that name.
         AV18sdtglobal.gxTpr_Base = "TELLAVIO_MASTER";
         new GeneXus.Programs.set_sdtglobal(context ).execute(ref AV18sdtglobal) ;
         // Dropping first lets the CREATE below succeed on a repeat run; the error mask adds
         // GX_MASKOBJEXIST so an object-existence error, as on a first run when the table is
         // missing, does not stop the sequence.
         cmdBuffer="  drop table DatabaseChannelOutput ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // IdReq here has no IDENTITY, so output rows take the IdReq of the matching input
         // request, as DbChannelWrite writes them; FechaHoraRta is filled by that procedure.
         AV13sql = "CREATE TABLE [dbo].[DatabaseChannelOutput] ([IdReq] [int] NOT NULL, [TipoMsj] [int] NOT NULL, [TipoCfe] "+"[int] NULL, [Serie] [char](2) NULL, [FechaReq] [char](8) NULL, [HoraReq] [char](6) NULL, [CodRta] "+"[char](2) NULL, [MensajeRta] [varchar](max) NULL, [CodTerminal] [varchar](8) NULL, [CodComercio] "+"[varchar](15) NULL, [IdCae] [bigint] NULL, [CaeNroDesde] [int] NULL, [CaeNroHasta] [int] NULL, "+"[VencimientoCae] [char](8) NULL, [RangoDesde] [int] NULL, [RangoHasta] [int] NULL, [UUID] "+"[char](36) NULL, [NumeroCfe] [int] NULL, "+"[Xml] [text] NULL, [DatosQR] [varchar](max) NULL, [ImagenQR] [varbinary](max) NULL, "+"[CodigoSeguridad] [char](6) NULL, [RutEmisor] [char](12) NULL, [FechaHoraRta] [datetime] NULL, "+"CONSTRAINT [PK_DatabaseChannelOutput] PRIMARY KEY CLUSTERED "+"( [IdReq] ASC ) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, "+"ALLOW_PAGE_LOCKS = ON) ON [PRIMARY] ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]";
         cmdBuffer=" "+AV13sql;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         cmdBuffer="  drop table DatabaseChannelInput ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // In DatabaseChannelInput, IdReq is IDENTITY(1,1), so the server numbers each new request
         // starting at 1.
         AV13sql = "CREATE TABLE [dbo].[DatabaseChannelInput]([IdReq] [int] NOT NULL IDENTITY "+"(1, 1),[PrimeraLectura] [datetime] NULL, [UltimaLectura] [datetime] NULL, [TipoMsj] [int] NOT NULL, [TipoCfe] "+"[int] NULL, [Serie] [char](2) NULL, [FechaReq] [char](8) NULL, [HoraReq] [char](6) NULL, [CodTerminal] "+"[varchar](8) NULL, [CodComercio] [varchar](15) NULL, [UUID] [char](36) NULL, [NumeroCfe] [int] NULL, [Xml] "+"[varchar](max) NULL, [EstadoSituacion] [varchar](max) NULL, [Adenda] [varchar](max) NULL, [Impresora] [varchar] (255) "+"NULL, "+"[CodRta] [char](2) NULL, [RechCom] [varchar] (1590) NULL, [RutEmisor] [char](12) NULL, "+"CONSTRAINT [PK_DatabaseChannelInput] PRIMARY KEY CLUSTERED "+"( [IdReq] ASC ) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, "+"ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]";
         cmdBuffer=" "+AV13sql;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // CfeRecibidosOtrosEmisores and CfeRecibidosAnulados get no preceding drop, so an
         // existing table is not removed and its rows are kept.
         AV13sql = "CREATE TABLE [dbo].[CfeRecibidosOtrosEmisores]([IdReq] [int] NOT NULL IDENTITY "+"(1, 1), [UUID] [char](36), [TipoCfe] [int], [Serie] [char](2), [NumeroCfe] [int], [RutEmisor] [char](12), "+"[Xml] [varchar](max) NULL, [Adenda] [varchar](max) NULL, [FechaHoraInsert] [datetime] NULL, "+"CONSTRAINT [PK_CfeRecibidosOtrosEmisores] PRIMARY KEY CLUSTERED "+"([IdReq] ASC )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, "+"ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]";
         cmdBuffer=" "+AV13sql;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         AV13sql = "CREATE TABLE [dbo].[CfeRecibidosAnulados]([IdReq] [int] NOT NULL IDENTITY (1, 1), [UUID] [char](36), [TipoCfe] [int], "+"[Serie] [char](2), [NumeroCfe] [int], [RutEmisor] [char](12),"+"\t[FechaHoraInsert] [datetime] NULL, "+"CONSTRAINT [PK_CfeRecibidosAnulados] PRIMARY KEY CLUSTERED "+"([IdReq] ASC) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, "+"ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]";
         cmdBuffer=" "+AV13sql;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // CREATE PROCEDURE fails when the name already exists, so the old DbChannelWrite is
         // dropped first under the same mask.
         cmdBuffer="  DROP PROCEDURE DbChannelWrite ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Lines are joined with StringUtil.NewLine because the script contains "--" comments,
         // which run to the end of a line; without the breaks, the text after the first comment
         // would be read as part of it.
         AV13sql = "CREATE PROCEDURE DbChannelWrite ( @IdReq int, @TipoMsj int, @TipoCfe int = NULL, @Serie char(2) = NULL,"+StringUtil.NewLine( )+"@FechaReq char(8) = NULL, @HoraReq char(6) = NULL, @CodRta char(2) = NULL, @MensajeRta varchar(max) = NULL,"+StringUtil.NewLine( )+"@CodTerminal varchar(8) = NULL, @CodComercio varchar(15) = NULL, @IdCae bigint = NULL,"+StringUtil.NewLine( )+"@CaeNroDesde int = NULL, @CaeNroHasta int = NULL, @VencimientoCae char(8) = NULL, @RangoDesde int = NULL,"+StringUtil.NewLine( )+"@RangoHasta int = NULL, @UUID char(36) = NULL, @NumeroCfe int = NULL,"+StringUtil.NewLine( )+"@Xml text = NULL, @DatosQR varchar(max) = NULL, @Adenda varchar(max) = NULL,"+StringUtil.NewLine( )+"@ImagenQR varbinary(max) = NULL, @CodigoSeguridad char(6) = NULL, @RutEmisor char(12) = NULL ) AS"+StringUtil.NewLine( )+"SET NOCOUNT ON"+StringUtil.NewLine( )+"-- Eliminamos el registro si ya existe en la tabla de salida"+StringUtil.NewLine( );
         // The procedure replaces any output row with the same IdReq: it deletes that row, then
         // inserts the new values with FechaHoraRta set by GETDATE().
         AV13sql = AV13sql + "DELETE FROM DatabaseChannelOutput WHERE IdReq = @IdReq"+StringUtil.NewLine( )+"INSERT INTO DatabaseChannelOutput("+StringUtil.NewLine( )+"IdReq, TipoMsj, TipoCfe, Serie, FechaReq, HoraReq, CodRta, MensajeRta, CodTerminal,"+StringUtil.NewLine( )+"CodComercio, IdCae, CaeNroDesde, CaeNroHasta, VencimientoCae, RangoDesde, RangoHasta,"+StringUtil.NewLine( )+"UUID, NumeroCfe, [Xml], DatosQR, ImagenQR, CodigoSeguridad, RutEmisor, FechaHoraRta"+StringUtil.NewLine( );
         // Without BEGIN/END, the IF covers only the next statement, the DELETE on
         // DatabaseChannelInput, so the input row is removed unless CodRta is '11'. For example,
         // CodRta NULL or '00' deletes input row 7 after output row 7 is written, while '11' keeps
         // it.
         AV13sql = AV13sql + ") VALUES ("+StringUtil.NewLine( )+"@IdReq, @TipoMsj, @TipoCfe, @Serie, @FechaReq, @HoraReq, @CodRta, @MensajeRta, @CodTerminal,"+StringUtil.NewLine( )+"@CodComercio, @IdCae, @CaeNroDesde, @CaeNroHasta, @VencimientoCae, @RangoDesde, @RangoHasta,"+StringUtil.NewLine( )+"@UUID, @NumeroCfe, @Xml, @DatosQR, @ImagenQR, @CodigoSeguridad, @RutEmisor, GETDATE()"+StringUtil.NewLine( )+")"+StringUtil.NewLine( )+"IF @CodRta IS NULL OR (@CodRta IS NOT NULL AND @CodRta != '11')"+StringUtil.NewLine( )+"-- Eliminamos el registro de la tabla de entrada"+StringUtil.NewLine( )+"DELETE FROM DatabaseChannelInput WHERE IdReq = @IdReq"+StringUtil.NewLine( )+"SET NOCOUNT OFF";
         cmdBuffer=" "+AV13sql;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // One commit on pr_default follows the whole DDL sequence, before the default connection
         // is closed through desconecta.
         this.context.CommitDataStores("pcvsm04",pr_default);
         new GeneXus.Programs.desconecta(context ).execute(  "default", "") ;
         AV8version = 4;
         GXt_char1 = "Version";
         // lgversaicomaster receives mode "G", the key "Version" and the value 4; the last two are
         // passed by reference.
         new GeneXus.Programs.lgversaicomaster(context ).execute(  "G", ref  GXt_char1, ref  AV8version) ;
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance built its own context.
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
      /// Creates the global structure and one DataStoreProvider per store, each given the empty
      /// cursor list of its helper class.
      /// </summary>
      public override void initialize( )
      {
         AV18sdtglobal = new SdtsdtGlobal(context);
         AV12servidor = "";
         AV14usuarioBD = "";
         AV9ContraseniaBD = "";
         cmdBuffer = "";
         AV13sql = "";
         GXt_char1 = "";
         pr_tellavio_master = new DataStoreProvider(context, new GeneXus.Programs.pcvsm04__tellavio_master(),
            new Object[][] {
            }
         );
         pr_master = new DataStoreProvider(context, new GeneXus.Programs.pcvsm04__master(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pcvsm04__default(),
            new Object[][] {
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV15retorno ;
      private decimal AV8version ;
      private string AV12servidor ;
      private string AV14usuarioBD ;
      private string AV9ContraseniaBD ;
      private string cmdBuffer ;
      private string AV13sql ;
      private string GXt_char1 ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private GxCommand RGZ ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private short aP0_retorno ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_tellavio_master ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_master ;
      private SdtsdtGlobal AV18sdtglobal ;
   }

   /// <summary>
   /// Helper for the TELLAVIO_MASTER provider; it defines no cursors, so getCursors returns an
   /// empty array and getResults has nothing to read.
   /// </summary>
   public class pcvsm04__tellavio_master : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// def is static and built once, by the first cursorDefinitions call that finds it null, then
      /// shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def ;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
          };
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

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

   /// <summary>
   /// Same empty helper for the Master provider; it reports its store name as "MASTER".
   /// </summary>
   public class pcvsm04__master : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def ;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
          };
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

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

   /// <summary>
   /// Empty helper for the default provider; unlike the other two it does not override
   /// getDataStoreName and leaves that to DataStoreHelperBase.
   /// </summary>
   public class pcvsm04__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def ;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
          };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Binding goes to the base class unchanged; with no cursors defined, this helper has no
      /// statements of its own to bind.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
